using Android.Runtime;

namespace AndroidX.Camera.Core.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='UseCaseEventConfig.Builder']"
	[global::Android.Runtime.Register ("androidx/camera/core/internal/UseCaseEventConfig$Builder", "", "AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"B"})]
	public interface IUseCaseEventConfigBuilder : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='UseCaseEventConfig.Builder']/method[@name='setUseCaseEventCallback' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.UseCase.EventCallback']]"
		[Register ("setUseCaseEventCallback", "(Landroidx/camera/core/UseCase$EventCallback;)Ljava/lang/Object;", "GetSetUseCaseEventCallback_Landroidx_camera_core_UseCase_EventCallback_Handler:AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetUseCaseEventCallback (AndroidX.Camera.Core.UseCase.IEventCallback? eventCallback);
	}
}
