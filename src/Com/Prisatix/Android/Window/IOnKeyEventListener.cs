/*
 * Binds a Java key-event callback interface; the Register attribute names the invoker type that
 * wraps Java implementations of it.
 */
namespace Com.Prisatix.Android.Window
{
    [global::Android.Runtime.Register ("com/prisatix/android/window/OnKeyEventListener", "", "Com.Prisatix.Android.Window.IOnKeyEventListenerInvoker")]
    public interface IOnKeyEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// JNI signature: one KeyEvent in, void out.
        /// </summary>
        [global::Android.Runtime.Register ("onKeyEvent", "(Landroid/view/KeyEvent;)V", "GetOnKeyEvent_Landroid_view_KeyEvent_Handler:Com.Prisatix.Android.Window.IOnKeyEventListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnKeyEvent (global::Android.Views.KeyEvent p0);
    }
}
