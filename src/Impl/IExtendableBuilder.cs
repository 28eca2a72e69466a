/*
 * Empty interface for a Java builder type; it declares no members.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	public interface IExtendableBuilder : IJavaObject {
	}
}
