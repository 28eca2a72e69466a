using Android.Runtime;

namespace AndroidX.Camera.Core.ResolutionSelector {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.resolutionselector']/interface[@name='ResolutionFilter']"
	[global::Android.Runtime.Register ("androidx/camera/core/resolutionselector/ResolutionFilter", "", "AndroidX.Camera.Core.ResolutionSelector.IResolutionFilterInvoker")]
	public interface IResolutionFilter : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.resolutionselector']/interface[@name='ResolutionFilter']/method[@name='filter' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;android.util.Size&gt;'] and parameter[2][@type='int']]"
		[Register ("filter", "(Ljava/util/List;I)Ljava/util/List;", "GetFilter_Ljava_util_List_IHandler:AndroidX.Camera.Core.ResolutionSelector.IResolutionFilterInvoker, Xamarin.AndroidX.Camera.Core")]
		System.Collections.Generic.IList<Android.Util.Size>? Filter (System.Collections.Generic.IList<Android.Util.Size>? sizes, int rotation);
	}
}
