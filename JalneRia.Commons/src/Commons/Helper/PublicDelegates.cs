/*
 * Declares a callback type that receives a SuccessFormEnum value.
 */
namespace JalneRia.Commons.Helper
{
    public class PublicDelegates
    {
        public delegate void SuccessDelegate(JalneRia.Commons.Notifications.SuccessFormEnum e);
    }
}
