using Android.Runtime;

namespace AndroidX.Camera.Core.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='ThreadConfig.Builder']"
	[global::Android.Runtime.Register ("androidx/camera/core/internal/ThreadConfig$Builder", "", "AndroidX.Camera.Core.Internal.IThreadConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"B"})]
	public interface IThreadConfigBuilder : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='ThreadConfig.Builder']/method[@name='setBackgroundExecutor' and count(parameter)=1 and parameter[1][@type='java.util.concurrent.Executor']]"
		[Register ("setBackgroundExecutor", "(Ljava/util/concurrent/Executor;)Ljava/lang/Object;", "GetSetBackgroundExecutor_Ljava_util_concurrent_Executor_Handler:AndroidX.Camera.Core.Internal.IThreadConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetBackgroundExecutor (Java.Util.Concurrent.IExecutor? executor);
	}
}
