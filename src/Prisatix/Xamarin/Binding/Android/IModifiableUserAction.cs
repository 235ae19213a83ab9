/*
 * Binds a Java user-action interface whose members read or rename the action, cancel it, and
 * report errors, events and values against it. IUserActionModifier.Modify in this namespace
 * receives an instance of this type. Each C# member maps through its Register attribute to one
 * Java method by name and JNI signature, and the third argument names the invoker handler that
 * carries the call across. Java overloads such as reportValue share a name and differ only by
 * parameter type, so C# overload resolution picks the Java method: ReportValue("n", 5) reaches the
 * (Ljava/lang/String;I)V variant, while ReportValue("n", 5L) reaches the J, or long, one.
 */
namespace Prisatix.Xamarin.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/ModifiableUserAction", "", "Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker")]
    public interface IModifiableUserAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// A get/set property over two separate Java methods: the getter is registered to
        /// getActionName with ()Ljava/lang/String; and the setter to setActionName with
        /// (Ljava/lang/String;)V, each with its own handler. Because the property declares both
        /// accessors, any .NET class implementing this interface must supply both, and reading then
        /// assigning the name makes two distinct calls rather than touching one shared field.
        /// </summary>
        string ActionName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='getActionName' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getActionName", "()Ljava/lang/String;", "GetGetActionNameHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;

            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='setActionName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register ("setActionName", "(Ljava/lang/String;)V", "GetSetActionName_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
            set;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='cancel' and count(parameter)=0]"
        [global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void Cancel ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, global::Java.Lang.Throwable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportEvent (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, double p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='ModifiableUserAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.Xamarin.Binding.Android.IModifiableUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, long p1);
    }
}
