/*
 * Empty interface for a readable Java config; it declares no members.
 */
using Android.Runtime;

namespace AndroidX.Camera.Core.Impl {
	public interface IReadableConfig : IJavaObject {
	}
}
