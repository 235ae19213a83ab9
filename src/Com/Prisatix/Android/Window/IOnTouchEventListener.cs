/*
 * Binds a Java touch-event callback interface; the Register attribute names the invoker type used
 * when a Java object implements it.
 */
namespace Com.Prisatix.Android.Window
{
    [global::Android.Runtime.Register ("com/prisatix/android/window/OnTouchEventListener", "", "Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker")]
    public interface IOnTouchEventListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// JNI signature (Landroid/view/MotionEvent;)V: one MotionEvent, no result.
        /// </summary>
        [global::Android.Runtime.Register ("onTouchEvent", "(Landroid/view/MotionEvent;)V", "GetOnTouchEvent_Landroid_view_MotionEvent_Handler:Com.Prisatix.Android.Window.IOnTouchEventListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnTouchEvent (global::Android.Views.MotionEvent p0);
    }
}
