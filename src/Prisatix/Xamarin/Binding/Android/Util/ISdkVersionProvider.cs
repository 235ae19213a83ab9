/*
 * Binds a Java provider with one parameterless method that returns a Java int as a C# int.
 */
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Util
{
    [Register("com/prisatix/android/agent/util/SdkVersionProvider", "", "Prisatix.Xamarin.Binding.Android.Util.ISdkVersionProviderInvoker")]
    public interface ISdkVersionProvider : IJavaObject, IJavaPeerable
    {

        [Register ("sdkVersion", "()I", "GetSdkVersionHandler:Prisatix.Xamarin.Binding.Android.Util.ISdkVersionProviderInvoker, Prisatix.Xamarin.Binding.Android")]
        int SdkVersion ();

    }
}
