namespace Prisatix.Xamarin.Binding.Android
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener.SrParameterListener']"
    [global::Android.Runtime.Register ("com/prisatix/android/agent/AgentStateListener$SrParameterListener", "", "Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListenerInvoker")]
    public interface IAgentStateListenerSrParameterListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/interface[@name='AgentStateListener.SrParameterListener']/method[@name='onSrParameterReady' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("onSrParameterReady", "(Lcom/prisatix/android/agent/data/Session;Ljava/lang/String;)V", "GetOnSrParameterReady_Lcom_prisatix_android_agent_data_Session_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.IAgentStateListenerSrParameterListenerInvoker, Prisatix.Xamarin.Binding.Android")]
        void OnSrParameterReady (global::Prisatix.Xamarin.Binding.Android.Data.Session p0, string p1);
    }
}
