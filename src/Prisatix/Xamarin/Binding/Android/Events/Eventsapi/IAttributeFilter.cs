/*
 * Binds a Java predicate that decides, per attribute name string, whether an attribute is kept,
 * with Java boolean mapped to C# bool.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Prisatix.Xamarin.Binding.Android.Events.Eventsapi
{
    [Register("com/prisatix/android/agent/events/eventsapi/AttributeFilter", "", "Prisatix.Xamarin.Binding.Android.Events.Eventsapi.IAttributeFilterInvoker")]
    public interface IAttributeFilter : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// Z is the JNI code for boolean, and a managed implementation answers Java through the
        /// invoker's handler.
        /// </summary>
        [Register ("keepAttribute", "(Ljava/lang/String;)Z", "GetKeepAttribute_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.Events.Eventsapi.IAttributeFilterInvoker, Prisatix.Xamarin.Binding.Android")]
        bool KeepAttribute (string? p0);

    }
}
