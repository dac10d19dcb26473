/*
 * Callback signature for error and warning reports: handler id, status code and message.
 */
namespace AfRfDigitizerNET
{
    public delegate void ErrorWarningEventHandler(int handlerId, int status, string msg);
}
