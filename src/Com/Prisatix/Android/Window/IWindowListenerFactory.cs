/*
 * Binds a Java factory for the key and touch listener interfaces declared alongside it. The key
 * listener is made from no input, while the touch listener is made for the android Window passed
 * in.
 */
namespace Com.Prisatix.Android.Window
{
    [global::Android.Runtime.Register ("com/prisatix/android/window/WindowListenerFactory", "", "Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker")]
    public interface IWindowListenerFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// JNI signature () with no arguments; returns an OnKeyEventListener.
        /// </summary>
        [global::Android.Runtime.Register ("generateOnKeyEventListener", "()Lcom/prisatix/android/window/OnKeyEventListener;", "GetGenerateOnKeyEventListenerHandler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Window.IOnKeyEventListener GenerateOnKeyEventListener ();

        /// <summary>
        /// Takes one android.view.Window and returns an OnTouchEventListener.
        /// </summary>
        [global::Android.Runtime.Register ("generateOnTouchEventListener", "(Landroid/view/Window;)Lcom/prisatix/android/window/OnTouchEventListener;", "GetGenerateOnTouchEventListener_Landroid_view_Window_Handler:Com.Prisatix.Android.Window.IWindowListenerFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Window.IOnTouchEventListener GenerateOnTouchEventListener (global::Android.Views.Window p0);
    }
}
