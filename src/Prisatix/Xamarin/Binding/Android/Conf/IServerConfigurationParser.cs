/*
 * Exposes a Java configuration parser to .NET through Xamarin.Android binding metadata. Each
 * Register attribute ties a C# member to a Java method name and JNI signature. It also names a
 * connector, the handler getter and invoker type used when Java calls a managed implementation.
 * Two members return a ServerConfiguration: one built from an existing configuration plus a
 * string, the other from a string map plus an agent mode. The three void members take builders and
 * a JSONObject and return nothing to the caller.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using AgentMode = Prisatix.Xamarin.Binding.Android.Conf.AgentMode;
using JSONObject = Org.Json.JSONObject;
using ReplayConfiguration = Prisatix.Xamarin.Binding.Android.Conf.ReplayConfiguration;
using ServerConfiguration = Prisatix.Xamarin.Binding.Android.Conf.ServerConfiguration;

namespace Prisatix.Xamarin.Binding.Android.Conf
{
    /// <summary>
    /// The empty signature is the interface form, and the third argument names the invoker class
    /// that wraps Java objects of this type when they reach managed code.
    /// </summary>
    [Register("com/prisatix/android/agent/conf/ServerConfigurationParser", "", "Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker")]
    public interface IServerConfigurationParser : IJavaObject, IJavaPeerable
    {

        /// <summary>
        /// In the connector, the text before the comma names the handler getter and invoker type,
        /// and the text after it names the assembly that holds them.
        /// </summary>
        [Register ("fromJSON", "(Lcom/prisatix/android/agent/conf/ServerConfiguration;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromJSON_Lcom_prisatix_android_agent_conf_ServerConfiguration_Ljava_lang_String_Handler:Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.Xamarin.Binding.Android")]
        ServerConfiguration? FromJSON (ServerConfiguration? p0, string? p1);

        /// <summary>
        /// java.util.Map in the signature surfaces here as IDictionary&lt;string, string&gt;, so
        /// keys and values cross as strings.
        /// </summary>
        [Register ("fromMap", "(Ljava/util/Map;Lcom/prisatix/android/agent/conf/AgentMode;)Lcom/prisatix/android/agent/conf/ServerConfiguration;", "GetFromMap_Ljava_util_Map_Lcom_prisatix_android_agent_conf_AgentMode_Handler:Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.Xamarin.Binding.Android")]
        ServerConfiguration? FromMap (IDictionary<string, string>? p0, AgentMode? p1);

        /// <summary>
        /// $Builder is the JNI form of a nested class, seen in C# as ServerConfiguration.Builder;
        /// the trailing V means void.
        /// </summary>
        [Register ("parseAppConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseAppConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler:Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.Xamarin.Binding.Android")]
        void ParseAppConfigV3 (ServerConfiguration.Builder? p0, ReplayConfiguration.Builder? p1, JSONObject? p2);

        /// <summary>
        /// Unlike the other two parse methods, this one takes no ReplayConfiguration builder.
        /// </summary>
        [Register ("parseDynamicConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseDynamicConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lorg_json_JSONObject_Handler:Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.Xamarin.Binding.Android")]
        void ParseDynamicConfigV3 (ServerConfiguration.Builder? p0, JSONObject? p1);

        /// <summary>
        /// Same parameter shape as ParseAppConfigV3, so the two signature strings differ only in
        /// the Java method name.
        /// </summary>
        [Register ("parseMobileAgentConfigV3", "(Lcom/prisatix/android/agent/conf/ServerConfiguration$Builder;Lcom/prisatix/android/agent/conf/ReplayConfiguration$Builder;Lorg/json/JSONObject;)V", "GetParseMobileAgentConfigV3_Lcom_prisatix_android_agent_conf_ServerConfiguration_Builder_Lcom_prisatix_android_agent_conf_ReplayConfiguration_Builder_Lorg_json_JSONObject_Handler:Prisatix.Xamarin.Binding.Android.Conf.IServerConfigurationParserInvoker, Prisatix.Xamarin.Binding.Android")]
        void ParseMobileAgentConfigV3 (ServerConfiguration.Builder? p0, ReplayConfiguration.Builder? p1, JSONObject? p2);

    }
}
