/*
 * Status and result codes for the two app classes: their operations check and set AppStatus,
 * return AppResult or AppResult_Z5037, and background work reports an AppCompletedCode.
 */
namespace RfModem.Domain.App
{
    public enum AppStatus { Invalid, Idle, Connecting, ConnectingAndReading, Writing, InitWriting, Active, InitWriteConfig, WriteConfig, Waiting }

    public enum AppResult { Success, Pendding, ErrStatus, ErrElfLoad, ErrElfStore, MobileDeviceError }

    public enum AppResult_Z5037 { Success, Pendding, ErrStatus, ErrElfLoad, ErrElfStore, ErrUnsupported }

    /// <summary>What a background operation hands to Completed through RunWorkerCompletedEventArgs.Result.</summary>
    public enum AppCompletedCode { Success, ConnectError, Unsupported, CommandError, DataBit7NonParityError }
}
