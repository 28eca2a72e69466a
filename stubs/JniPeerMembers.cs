// Stand-in for the Java.Interop members that the bindings call: a type's class, its static fields and its
// virtual methods, reached through the stand-in JVM in JNIEnv.
using System;
using Android.Runtime;

namespace Java.Interop {
	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (JNIEnv.FindClass (jniPeerTypeName));
			ManagedPeerType = managedPeerType;
			StaticFields = new JniStaticFields (jniPeerTypeName);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniStaticFields StaticFields { get; }
		public JniInstanceMethods InstanceMethods { get; } = new ();
	}

	public class JniType (IntPtr handle) {
		public JniObjectReference PeerReference => new (handle);
	}

	public class JniStaticFields (string typeName) {
		public JniObjectReference GetObjectValue (string encodedMember) => new (JNIEnv.StaticField (typeName, encodedMember));
	}

	public unsafe class JniInstanceMethods {
		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaObject self, JniArgumentValue* parameters)
		{
			return new ((IntPtr) (JNIEnv.Call (self.Handle, encodedMember, (long*) parameters) ?? IntPtr.Zero));
		}
	}

	public readonly struct JniObjectReference (IntPtr handle) {
		public IntPtr Handle => handle;
	}

	public readonly struct JniArgumentValue {
		readonly long value;

		public JniArgumentValue (IntPtr value) => this.value = value;
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		/// <summary>
		/// The type parameters are dropped here, while the Java.Interop attribute keeps them in its
		/// TypeParameters property.
		/// </summary>
		public JavaTypeParametersAttribute (string [] typeParameters) { }
	}
}
