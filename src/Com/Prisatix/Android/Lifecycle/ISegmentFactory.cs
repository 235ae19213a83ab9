using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Prisatix.Android.Lifecycle {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle']/interface[@name='SegmentFactory']"
	[Register ("com/prisatix/android/lifecycle/SegmentFactory", "", "Com.Prisatix.Android.Lifecycle.ISegmentFactoryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T", "R extends com.prisatix.android.agent.CustomSegment"})]
	public interface ISegmentFactory : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle']/interface[@name='SegmentFactory']/method[@name='createSegment' and count(parameter)=3 and parameter[1][@type='T'] and parameter[2][@type='com.prisatix.android.agent.data.Session'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("createSegment", "(Ljava/lang/Object;Lcom/prisatix/android/agent/data/Session;I)Lcom/prisatix/android/agent/CustomSegment;", "GetCreateSegment_Ljava_lang_Object_Lcom_prisatix_android_agent_data_Session_IHandler:Com.Prisatix.Android.Lifecycle.ISegmentFactoryInvoker, Prisatix.Xamarin.Binding.Android")]
		Java.Lang.Object CreateSegment (Java.Lang.Object p0, global::Prisatix.Xamarin.Binding.Android.Data.Session p1, int p2);
	}
}
