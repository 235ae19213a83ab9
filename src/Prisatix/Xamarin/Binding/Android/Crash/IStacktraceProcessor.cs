/*
 * Binds a Java stacktrace processor whose single no-argument method returns a StacktraceData, or
 * null.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Crash
{
    [Register("com/prisatix/android/agent/crash/StacktraceProcessor", "", "Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessorInvoker")]
    public interface IStacktraceProcessor : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// The handler name has no parameter suffix because the JNI signature encodes no
        /// parameters.
        /// </summary>
        [Register ("process", "()Lcom/prisatix/android/agent/crash/StacktraceData;", "GetProcessHandler:Prisatix.Xamarin.Binding.Android.Crash.IStacktraceProcessorInvoker, Prisatix.Xamarin.Binding.Android")]
        StacktraceData? Process ();

    }
}
