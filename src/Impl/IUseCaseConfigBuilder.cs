/*
 * Describes, for .NET, the Java generic builder UseCaseConfig.Builder, whose type parameters are
 * recorded by JavaTypeParameters as T extends UseCase, C extends UseCaseConfig<T>, and B. It
 * inherits IExtendableBuilder plus the target and use-case-event config builder interfaces, so one
 * builder also carries their setters. Because B is erased in Java, every setter's JNI signature
 * ends in "Ljava/lang/Object;" and returns Java.Lang.Object. To chain calls, a caller must convert
 * each result back to a builder type. Each member's Register attribute pairs the Java method name
 * and signature with a handler on IUseCaseConfigBuilderInvoker in the Xamarin.AndroidX.Camera.Core
 * assembly.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']"
	[global::Android.Runtime.Register ("androidx/camera/core/impl/UseCaseConfig$Builder", "", "AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends androidx.camera.core.UseCase","C extends androidx.camera.core.impl.UseCaseConfig<T>","B"})]
	public interface IUseCaseConfigBuilder : IExtendableBuilder, AndroidX.Camera.Core.Internal.ITargetConfigBuilder, AndroidX.Camera.Core.Internal.IUseCaseEventConfigBuilder {

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='getUseCaseConfig' and count(parameter)=0]"
		Java.Lang.Object? UseCaseConfig {
			// The Java getter's signature returns UseCaseConfig. Since the config type is the type
			// parameter C, the binding exposes only a nullable Java.Lang.Object, which the caller
			// must convert to the concrete config type before using its members.
			[Register ("getUseCaseConfig", "()Landroidx/camera/core/impl/UseCaseConfig;", "GetGetUseCaseConfigHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setCameraSelector' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.CameraSelector']]"
		[Register ("setCameraSelector", "(Landroidx/camera/core/CameraSelector;)Ljava/lang/Object;", "GetSetCameraSelector_Landroidx_camera_core_CameraSelector_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetCameraSelector (AndroidX.Camera.Core.CameraSelector cameraSelector);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setCaptureOptionUnpacker' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CaptureConfig.OptionUnpacker']]"
		[Register ("setCaptureOptionUnpacker", "(Landroidx/camera/core/impl/CaptureConfig$OptionUnpacker;)Ljava/lang/Object;", "GetSetCaptureOptionUnpacker_Landroidx_camera_core_impl_CaptureConfig_OptionUnpacker_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetCaptureOptionUnpacker (AndroidX.Camera.Core.Impl.CaptureConfig.IOptionUnpacker optionUnpacker);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setCaptureType' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.UseCaseConfigFactory.CaptureType']]"
		[Register ("setCaptureType", "(Landroidx/camera/core/impl/UseCaseConfigFactory$CaptureType;)Ljava/lang/Object;", "GetSetCaptureType_Landroidx_camera_core_impl_UseCaseConfigFactory_CaptureType_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetCaptureType (UseCaseConfigFactoryCaptureType captureType);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setDefaultCaptureConfig' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.CaptureConfig']]"
		[Register ("setDefaultCaptureConfig", "(Landroidx/camera/core/impl/CaptureConfig;)Ljava/lang/Object;", "GetSetDefaultCaptureConfig_Landroidx_camera_core_impl_CaptureConfig_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetDefaultCaptureConfig (AndroidX.Camera.Core.Impl.CaptureConfig captureConfig);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setDefaultSessionConfig' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.SessionConfig']]"
		[Register ("setDefaultSessionConfig", "(Landroidx/camera/core/impl/SessionConfig;)Ljava/lang/Object;", "GetSetDefaultSessionConfig_Landroidx_camera_core_impl_SessionConfig_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetDefaultSessionConfig (AndroidX.Camera.Core.Impl.SessionConfig sessionConfig);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setHighResolutionDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setHighResolutionDisabled", "(Z)Ljava/lang/Object;", "GetSetHighResolutionDisabled_ZHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetHighResolutionDisabled (bool disabled);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setSessionOptionUnpacker' and count(parameter)=1 and parameter[1][@type='androidx.camera.core.impl.SessionConfig.OptionUnpacker']]"
		[Register ("setSessionOptionUnpacker", "(Landroidx/camera/core/impl/SessionConfig$OptionUnpacker;)Ljava/lang/Object;", "GetSetSessionOptionUnpacker_Landroidx_camera_core_impl_SessionConfig_OptionUnpacker_Handler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetSessionOptionUnpacker (AndroidX.Camera.Core.Impl.SessionConfig.IOptionUnpacker optionUnpacker);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setSurfaceOccupancyPriority' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSurfaceOccupancyPriority", "(I)Ljava/lang/Object;", "GetSetSurfaceOccupancyPriority_IHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetSurfaceOccupancyPriority (int priority);

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.impl']/interface[@name='UseCaseConfig.Builder']/method[@name='setZslDisabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setZslDisabled", "(Z)Ljava/lang/Object;", "GetSetZslDisabled_ZHandler:AndroidX.Camera.Core.Impl.IUseCaseConfigBuilderInvoker, Xamarin.AndroidX.Camera.Core")]
		Java.Lang.Object? SetZslDisabled (bool disabled);
	}
}
