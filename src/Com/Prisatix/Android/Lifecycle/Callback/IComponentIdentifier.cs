namespace Com.Prisatix.Android.Lifecycle.Callback
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/interface[@name='ComponentIdentifier']"
    [global::Android.Runtime.Register ("com/prisatix/android/lifecycle/callback/ComponentIdentifier", "", "Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker")]
    [global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
    public interface IComponentIdentifier : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        // Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.lifecycle.callback']/interface[@name='ComponentIdentifier']/method[@name='obtainIdentity' and count(parameter)=1 and parameter[1][@type='T']]"
        [global::Android.Runtime.Register ("obtainIdentity", "(Ljava/lang/Object;)Lcom/prisatix/android/lifecycle/callback/ComponentIdentity;", "GetObtainIdentity_Ljava_lang_Object_Handler:Com.Prisatix.Android.Lifecycle.Callback.IComponentIdentifierInvoker, Prisatix.Xamarin.Binding.Android")]
        global::Com.Prisatix.Android.Lifecycle.Callback.ComponentIdentity ObtainIdentity (global::Java.Lang.Object p0);
    }
}
