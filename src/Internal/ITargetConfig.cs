/*
 * Binds the Java TargetConfig interface for managed code. Two static properties read option
 * constants from Java static fields on each access. The instance getters call the Java methods
 * through _members.InstanceMethods, using a "name.signature" id. That id is also what
 * distinguishes the parameterless overload of getTargetClass and getTargetName from the overload
 * that takes a fallback value. Each getter has a lazily created handler delegate whose nested
 * callback serves calls that arrive from Java. The callback wraps the raw handles, invokes the
 * managed member and returns a new local reference or Java string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal {
	// Metadata.xml XPath interface reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig']"
	[global::Android.Runtime.Register ("androidx/camera/core/internal/TargetConfig", "", "AndroidX.Camera.Core.Internal.ITargetConfigInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface ITargetConfig : global::AndroidX.Camera.Core.Impl.IReadableConfig, global::AndroidX.Camera.Core.Impl.IConfig {

		// The peer members are created with isInterface set to true for the Java interface. The
		// new modifier hides any _members inherited from the base interfaces.
		private static new readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/TargetConfig", typeof (ITargetConfig), isInterface: true);

		[global::Android.Runtime.Register ("OPTION_TARGET_CLASS")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption? OptionTargetClass {
			get {
				// The id is the field name followed by its JNI type signature. Because nothing is
				// cached, each read fetches the static field again and wraps a fresh reference.
				const string __id = "OPTION_TARGET_CLASS.Landroidx/camera/core/impl/Config$Option;";
				// GetObjectValue yields a local reference, and TransferLocalRef makes the returned
				// wrapper its owner.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		[global::Android.Runtime.Register ("OPTION_TARGET_NAME")]
		public static global::AndroidX.Camera.Core.Impl.ConfigOption? OptionTargetName {
			get {
				const string __id = "OPTION_TARGET_NAME.Landroidx/camera/core/impl/Config$Option;";
				return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Impl.ConfigOption> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}

		// The static field caches the delegate, so JNINativeWrapper.CreateDelegate runs only while
		// it is still null.
		static Delegate? cb_getTargetClass;
#pragma warning disable 0169
		static Delegate GetGetTargetClassHandler ()
		{
			if (cb_getTargetClass is null)
				cb_getTargetClass = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetClass);
			return cb_getTargetClass;

			static IntPtr n_GetTargetClass (IntPtr jnienv, IntPtr native__this)
			{
				// The this handle is owned by the Java caller, so it is wrapped with
				// DoNotTransfer. The resulting class goes back as a new local reference.
				global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.TargetClass);
			}
		}
#pragma warning restore 0169

		// The parameterless overload passes null for the argument array because the Java method
		// takes no parameters.
		unsafe global::Java.Lang.Class? TargetClass {
			[Register ("getTargetClass", "()Ljava/lang/Class;", "GetGetTargetClassHandler:AndroidX.Camera.Core.Internal.ITargetConfig, Xamarin.AndroidX.Camera.Core")]
			get {
				const string __id = "getTargetClass.()Ljava/lang/Class;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate? cb_getTargetName;
#pragma warning disable 0169
		static Delegate GetGetTargetNameHandler ()
		{
			if (cb_getTargetName is null)
				cb_getTargetName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTargetName);
			return cb_getTargetName;

			static IntPtr n_GetTargetName (IntPtr jnienv, IntPtr native__this)
			{
				global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString builds a new local Java string from the managed value, and that string
				// is what the Java caller receives.
				return JNIEnv.NewString (__this.TargetName);
			}
		}
#pragma warning restore 0169

		unsafe string TargetName {
			[Register ("getTargetName", "()Ljava/lang/String;", "GetGetTargetNameHandler:AndroidX.Camera.Core.Internal.ITargetConfig, Xamarin.AndroidX.Camera.Core")]
			get {
				const string __id = "getTargetName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string into a managed string. With
					// TransferLocalRef it also releases the local reference returned by the call.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		static Delegate? cb_getTargetClass_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetGetTargetClass_Ljava_lang_Class_Handler ()
		{
			if (cb_getTargetClass_Ljava_lang_Class_ is null)
				cb_getTargetClass_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTargetClass_Ljava_lang_Class_);
			return cb_getTargetClass_Ljava_lang_Class_;

			static IntPtr n_GetTargetClass_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueIfMissing)
			{
				global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null fallback from Java arrives here as null, and the ! operator passes it on
				// without any check.
				global::Java.Lang.Class? valueIfMissing = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_valueIfMissing, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.GetTargetClass (valueIfMissing!));
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig']/method[@name='getTargetClass' and parameter[1][@type='java.lang.Class']]"
		[Register ("getTargetClass", "(Ljava/lang/Class;)Ljava/lang/Class;", "GetGetTargetClass_Ljava_lang_Class_Handler:AndroidX.Camera.Core.Internal.ITargetConfig, Xamarin.AndroidX.Camera.Core")]
		unsafe global::Java.Lang.Class GetTargetClass (global::Java.Lang.Class valueIfMissing)
		{
			const string __id = "getTargetClass.(Ljava/lang/Class;)Ljava/lang/Class;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null valueIfMissing becomes a null JNI reference rather than an error.
				__args [0] = new JniArgumentValue ((valueIfMissing == null) ? IntPtr.Zero : valueIfMissing.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive stops the wrapper from being collected, and its handle from being
				// freed, until the Java call has returned.
				GC.KeepAlive (valueIfMissing);
			}
		}

		static Delegate? cb_getTargetName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetTargetName_Ljava_lang_String_Handler ()
		{
			if (cb_getTargetName_Ljava_lang_String_ is null)
				cb_getTargetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetTargetName_Ljava_lang_String_);
			return cb_getTargetName_Ljava_lang_String_;

			static IntPtr n_GetTargetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_valueIfMissing)
			{
				global::AndroidX.Camera.Core.Internal.ITargetConfig __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.ITargetConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? valueIfMissing = JNIEnv.GetString (native_valueIfMissing, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.GetTargetName (valueIfMissing!));
			}
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='androidx.camera.core.internal']/interface[@name='TargetConfig']/method[@name='getTargetName' and parameter[1][@type='java.lang.String']]"
		[Register ("getTargetName", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetTargetName_Ljava_lang_String_Handler:AndroidX.Camera.Core.Internal.ITargetConfig, Xamarin.AndroidX.Camera.Core")]
		unsafe string GetTargetName (string valueIfMissing)
		{
			const string __id = "getTargetName.(Ljava/lang/String;)Ljava/lang/String;";
			// The Java string is created before the try block, so the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_valueIfMissing = JNIEnv.NewString (valueIfMissing);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_valueIfMissing);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_valueIfMissing);
			}
		}

	}
}
