using Android.Runtime;

namespace AndroidX.Camera.Core.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig.Builder']"
	[global::Android.Runtime.Register ("androidx/camera/core/internal/TargetConfig$Builder", "", "AndroidX.Camera.Core.Internal.ITargetConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T","B"})]
	public interface ITargetConfigBuilder : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig.Builder']/method[@name='setTargetClass' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("setTargetClass", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetSetTargetClass_Ljava_lang_Class_Handler:AndroidX.Camera.Core.Internal.ITargetConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetTargetClass (Java.Lang.Class? targetClass);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig.Builder']/method[@name='setTargetName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setTargetName", "(Ljava/lang/String;)Ljava/lang/Object;", "GetSetTargetName_Ljava_lang_String_Handler:AndroidX.Camera.Core.Internal.ITargetConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetTargetName (string? targetName);
	}
}
