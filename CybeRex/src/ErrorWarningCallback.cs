using System;
namespace CybeRex
{
    #region delegates
    #region Event Callbacks
    //Note: I cannot use a 'sender' argument because it requires a class
    //that does not yet exist because it is created within the DLL.

    // Event Callbacks ---------------------------------------------------------

    public delegate void ErrorWarningEventHandler(Int32 handlerId,Int32 status,string msg);
    #endregion Event Callbacks 
    #endregion delegates
}
