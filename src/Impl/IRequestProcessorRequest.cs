/*
 * Exposes the Java RequestProcessor.Request interface to .NET as three read-only properties. Each
 * getter's Register attribute ties it to a Java method name and JNI signature. It also names a
 * handler on IRequestProcessorRequestInvoker that links the two runtimes.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='RequestProcessor.Request']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/RequestProcessor$Request", "", "AndroidX.Camera.Core.Impl.IRequestProcessorRequestInvoker")]
	public interface IRequestProcessorRequest : IJavaObject {
		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='RequestProcessor.Request']/method[@name='getParameters' and count(parameter)=0]"
		IConfig? Parameters {
			// Bound to getParameters, whose signature "()Landroidx/camera/core/impl/Config;" takes
			// no arguments and returns a Config object, surfaced as a nullable IConfig.
			[Register ("getParameters", "()Landroidx/camera/core/impl/Config;", "GetGetParametersHandler:AndroidX.Camera.Core.Impl.IRequestProcessorRequestInvoker, Xamarin.AndroidX.Camera.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='RequestProcessor.Request']/method[@name='getTargetOutputConfigIds' and count(parameter)=0]"
		System.Collections.Generic.IList<Java.Lang.Integer>? TargetOutputConfigIds {
			// The JNI signature returns an untyped java.util.List. The binding exposes its
			// elements as boxed Java.Lang.Integer values, not C# ints, and the list itself may be
			// null.
			[Register ("getTargetOutputConfigIds", "()Ljava/util/List;", "GetGetTargetOutputConfigIdsHandler:AndroidX.Camera.Core.Impl.IRequestProcessorRequestInvoker, Xamarin.AndroidX.Camera.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='RequestProcessor.Request']/method[@name='getTemplateId' and count(parameter)=0]"
		int TemplateId {
			// The signature "()I" returns a primitive Java int, so this property is a plain
			// non-nullable int.
			[Register ("getTemplateId", "()I", "GetGetTemplateIdHandler:AndroidX.Camera.Core.Impl.IRequestProcessorRequestInvoker, Xamarin.AndroidX.Camera.Core")]
			get;
		}
	}
}
