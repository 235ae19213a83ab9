namespace Prisatix.Xamarin.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAction", "", "Prisatix.Xamarin.Binding.Android.IDTXActionInvoker")]
    public interface IDTXAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// isFinished is a Java method bound as a read-only property, so the Register attribute
        /// sits on get.
        /// </summary>
        bool IsFinished {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='isFinished' and count(parameter)=0]"
            [global::Android.Runtime.Register ("isFinished", "()Z", "GetIsFinishedHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;
        }

        /// <summary>
        /// Returns a Java string through a getter method; the property has no setter because Java
        /// offers none.
        /// </summary>
        string RequestTag {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='getRequestTag' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;
        }

        /// <summary>
        /// A separate getter from RequestTag with its own descriptor and handler name.
        /// </summary>
        string RequestTagHeader {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='getRequestTagHeader' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getRequestTagHeader", "()Ljava/lang/String;", "GetGetRequestTagHeaderHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
            get;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='cancel' and count(parameter)=0]"
        [global::Android.Runtime.Register ("cancel", "()V", "GetCancelHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void Cancel ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='leaveAction' and count(parameter)=0]"
        [global::Android.Runtime.Register ("leaveAction", "()V", "GetLeaveActionHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void LeaveAction ();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)V", "GetReportError_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Throwable']]"
        [global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportError (string p0, global::Java.Lang.Throwable p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)V", "GetReportEvent_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportEvent (string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)V", "GetReportValue_Ljava_lang_String_DHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, double p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)V", "GetReportValue_Ljava_lang_String_IHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, string p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='reportValue' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
        [global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;J)V", "GetReportValue_Ljava_lang_String_JHandler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void ReportValue (string p0, long p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='DTXAction']/method[@name='tagRequest' and count(parameter)=1 and parameter[1][@type='java.net.HttpURLConnection']]"
        [System.Obsolete ("deprecated")]
        [global::Android.Runtime.Register ("tagRequest", "(Ljava/net/HttpURLConnection;)V", "GetTagRequest_Ljava_net_HttpURLConnection_Handler:Prisatix.Xamarin.Binding.Android.IDTXActionInvoker, Prisatix.Xamarin.Binding.Android")]
        void TagRequest (global::Java.Net.HttpURLConnection p0);
    }
}
