/*
 * Binds Java's UserAction interface: four read-only properties whose getters carry the Register
 * attribute, and methods including two startTimer overloads. The build generator writes
 * IUserActionInvoker from these attributes when no source declares it.
 */
namespace Com.Prisatix.Android.Useraction {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.useraction']/interface[@name='UserAction']"
	[global::Android.Runtime.Register ("com/prisatix/android/useraction/UserAction", "", "Com.Prisatix.Android.Useraction.IUserActionInvoker")]
	public interface IUserAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Only a getter exists, so the generated property has just a get accessor calling
		/// isFinalized with CallBooleanMethod.
		/// </summary>
		bool IsFinalized {
			[global::Android.Runtime.Register ("isFinalized", "()Z", "GetIsFinalizedHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		int ServerId {
			[global::Android.Runtime.Register ("getServerId", "()I", "GetGetServerIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		/// <summary>
		/// A non-primitive result: the invoker reads it with CallObjectMethod and wraps it through
		/// GetObject, taking over the local reference.
		/// </summary>
		global::Prisatix.Xamarin.Binding.Android.Data.Session Session {
			[global::Android.Runtime.Register ("getSession", "()Lcom/prisatix/android/agent/data/Session;", "GetGetSessionHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		long TagId {
			// The J result is read with CallLongMethod and returned as a long.
			[global::Android.Runtime.Register ("getTagId", "()J", "GetGetTagIdHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")] get;
		}

		/// <summary>
		/// The descriptor names com/prisatix/android/agent/CustomSegment, which is bound to the
		/// CustomSegment class in the binding namespace.
		/// </summary>
		[global::Android.Runtime.Register ("addChildEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddChildEvent_Lcom_prisatix_android_agent_CustomSegment_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void AddChildEvent (global::Prisatix.Xamarin.Binding.Android.CustomSegment p0);

		/// <summary>
		/// Both strings become local references that the invoker deletes after the call.
		/// </summary>
		[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)V", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void ReportValue (string p0, string p1);

		[global::Android.Runtime.Register ("startTimer", "()V", "GetStartTimerHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimer ();

		/// <summary>
		/// The handler's _I suffix makes the generated fields startTimer_I rather than startTimer,
		/// so the two overloads keep separate cached method ids and callback delegates.
		/// </summary>
		[global::Android.Runtime.Register ("startTimer", "(I)V", "GetStartTimer_IHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimer (int p0);

		[global::Android.Runtime.Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler:Com.Prisatix.Android.Useraction.IUserActionInvoker, Prisatix.Xamarin.Binding.Android")]
		void StartTimerIfNeeded ();
	}
}
