using Android.Runtime;

namespace AndroidX.Camera.Core.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='IoConfig.Builder']"
	[global::Android.Runtime.Register ("androidx/camera/core/internal/IoConfig$Builder", "", "AndroidX.Camera.Core.Internal.IIoConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"B"})]
	public interface IIoConfigBuilder : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='IoConfig.Builder']/method[@name='setIoExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("setIoExecutor", "(Ljava/util/concurrent/Executor;)Ljava/lang/Object;", "GetSetIoExecutor_Ljava_util_concurrent_Executor_Handler:AndroidX.Camera.Core.Internal.IIoConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetIoExecutor (Java.Util.Concurrent.IExecutor? executor);
	}
}
