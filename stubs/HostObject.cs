// Stand-in for the camera library's Java classes: builders and configs keep their options in a bundle.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime {
	class HostObject (string className, string? text, Dictionary<string, object?> options) {
		static readonly string [] builder = ["androidx/camera/core/impl/UseCaseConfig$Builder", "androidx/camera/core/internal/TargetConfig$Builder",
				"androidx/camera/core/internal/UseCaseEventConfig$Builder", "androidx/camera/core/ExtendableBuilder"];
		static readonly string [] config = ["androidx/camera/core/impl/UseCaseConfig", "androidx/camera/core/internal/TargetConfig",
				"androidx/camera/core/internal/UseCaseEventConfig", "androidx/camera/core/impl/ReadableConfig", "androidx/camera/core/impl/Config"];

		// The Java interfaces that each class implements, for IsInstanceOf.
		internal static readonly Dictionary<string, string []> Interfaces = new () {
			["androidx/camera/core/ImageCapture$Builder"] = [.. builder, "androidx/camera/core/internal/IoConfig$Builder"],
			["androidx/camera/core/Preview$Builder"] = [.. builder, "androidx/camera/core/internal/ThreadConfig$Builder"],
			["androidx/camera/core/ImageCaptureConfig"] = config,
			["androidx/camera/core/PreviewConfig"] = config,
			["androidx/camera/core/impl/HostRequest"] = ["androidx/camera/core/impl/RequestProcessor$Request"],
		};

		public string ClassName => className;
		public string? Text => text;
		public Dictionary<string, object?> Options => options;

		// setX(v) stores v and returns the object, getX() reads it, getX(fallback) reads it or returns the fallback,
		// and getUseCaseConfig() makes a config over a copy of the options.
		public object? Call (IntPtr self, string name, object? [] args)
		{
			if (name == "getUseCaseConfig")
				return JNIEnv.Add (new HostObject (className.Replace ("$Builder", "Config"), null, new (options)));
			if (name.StartsWith ("set")) {
				options [name [3..]] = args [0];
				return self;
			}
			if (name.StartsWith ("get"))
				return options.TryGetValue (name [3..], out var value) ? value : args.FirstOrDefault ();
			throw new MissingMethodException (className, name);
		}
	}
}
