using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfigFactory.Provider']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfigFactory$Provider", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProviderInvoker")]
	public interface IUseCaseConfigFactoryProvider : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfigFactory.Provider']/method[@name='newInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("newInstance", "(Landroid/content/Context;)Landroidx/camera/core/impl/UseCaseConfigFactory;", "GetNewInstance_Landroid_content_Context_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigFactoryProviderInvoker, Xamarin.AndroidX.Camera.Core")]
		IUseCaseConfigFactory? NewInstance (Android.Content.Context? context);
	}
}
