namespace afSigGenDll_32Wrapper
{
	//==========================================================================


	/// <param name="handlerId">Triggered Id</param>
	public delegate void afSigGenDll_ActiveEventHandler_t(int handlerId);


	//==========================================================================

}
