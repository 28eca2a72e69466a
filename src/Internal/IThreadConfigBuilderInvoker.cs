/*
 * Carries setBackgroundExecutor between C# and a Java thread config builder in both directions.
 * From C#, SetBackgroundExecutor resolves the Java method once on the object's runtime class,
 * sends the executor's handle and wraps the returned object. From Java, a delegate made once and
 * cached statically enters n_SetBackgroundExecutor, which finds the C# peers of the builder and
 * the executor and calls the same member. The constructor's type check and global class reference
 * must come first, and Dispose frees that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Camera.Core.Internal
{
	[global::Android.Runtime.Register ("androidx/camera/core/internal/ThreadConfig$Builder", DoNotGenerateAcw=true)]
	internal class IThreadConfigBuilderInvoker : global::Java.Lang.Object, global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder {
		/// <summary>
		/// Binds the ThreadConfig$Builder name used by java_class_ref and the type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/camera/core/internal/ThreadConfig$Builder", typeof (IThreadConfigBuilderInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static new global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException, naming the object's actual class, when the handle is
			// not a ThreadConfig.Builder.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "androidx.camera.core.internal.ThreadConfig.Builder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a repeated Dispose skip the global reference.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IThreadConfigBuilderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_;
#pragma warning disable 0169
		/// <summary>
		/// Created on first request and shared by all instances through the static field.
		/// </summary>
		static Delegate GetSetBackgroundExecutor_Ljava_util_concurrent_Executor_Handler ()
		{
			if (cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_ == null)
				cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetBackgroundExecutor_Ljava_util_concurrent_Executor_);
			return cb_setBackgroundExecutor_Ljava_util_concurrent_Executor_;
		}

		static IntPtr n_SetBackgroundExecutor_Ljava_util_concurrent_Executor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_executor)
		{
			// Java keeps its reference to the builder, so the peer is looked up with
			// DoNotTransfer.
			global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder __this = global::Java.Lang.Object.GetObject<global::AndroidX.Camera.Core.Internal.IThreadConfigBuilder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The executor is also wrapped without taking ownership. A Java null arrives as
			// IntPtr.Zero.
			global::Java.Util.Concurrent.IExecutor? executor = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.IExecutor> (native_executor, JniHandleOwnership.DoNotTransfer);
			// The member's return value goes back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.SetBackgroundExecutor (executor));
		}
#pragma warning restore 0169

		IntPtr id_setBackgroundExecutor_Ljava_util_concurrent_Executor_;
		public unsafe global::Java.Lang.Object? SetBackgroundExecutor (global::Java.Util.Concurrent.IExecutor? executor)
		{
			// Zero means the method has not been looked up on this wrapper's class yet.
			if (id_setBackgroundExecutor_Ljava_util_concurrent_Executor_ == IntPtr.Zero)
				id_setBackgroundExecutor_Ljava_util_concurrent_Executor_ = JNIEnv.GetMethodID (class_ref, "setBackgroundExecutor", "(Ljava/util/concurrent/Executor;)Ljava/lang/Object;");
			JValue* __args = stackalloc JValue [1];
			// The executor interface is cast to Java.Lang.Object for its Handle, so an
			// implementation not derived from it throws InvalidCastException; null sends a null
			// reference.
			__args [0] = new JValue (executor == null ? IntPtr.Zero : ((global::Java.Lang.Object) executor).Handle);
			// TransferLocalRef gives the local result reference to the returned wrapper.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_setBackgroundExecutor_Ljava_util_concurrent_Executor_, __args), JniHandleOwnership.TransferLocalRef)!;
		}

	}
}
