/*
 * Binds a Java crash listener interface so .NET code can call or implement it. One member reports
 * a crash as four strings, the other as a Java thread and throwable.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using Thread = Java.Lang.Thread;
using Throwable = Java.Lang.Throwable;

namespace Prisatix.Xamarin.Binding.Android.Crash
{
    [Register("com/prisatix/android/agent/crash/CrashListener", "", "Prisatix.Xamarin.Binding.Android.Crash.ICrashListenerInvoker")]
    public interface ICrashListener : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// Four java.lang.String parameters map to nullable strings, and meaning rests on position,
        /// since p0–p3 describe nothing.
        /// </summary>
        [Register ("notifyCustomCrash", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetNotifyCustomCrash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.Crash.ICrashListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void NotifyCustomCrash (string? p0, string? p1, string? p2, string? p3);

        /// <summary>
        /// Thread and Throwable are aliased to Java.Lang at the top, so these parameters match the
        /// signature's Java types.
        /// </summary>
        [Register ("notifyJavaCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetNotifyJavaCrash_Ljava_lang_Thread_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.Crash.ICrashListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void NotifyJavaCrash (Thread? p0, Throwable? p1);

    }
}
