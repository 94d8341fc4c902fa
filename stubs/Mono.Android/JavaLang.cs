// Stand-in for .NET for Android's Java.Lang.Object, Enum and Throwable. Every Object holds a global reference, and a
// registry maps each Java object to its live managed peer, so that Java's callbacks reach that peer.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public unsafe class Object : IJavaObject, IJavaPeerable, IDisposable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		static readonly JniPeerMembers system = new XAPeerMembers ("java/lang/System", typeof (Object));
		static readonly Dictionary<int, List<Object>> peers = new ();

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		[Register (".ctor", "()V", "")]
		public Object ()
		{
			Create ("()V", null);
		}

		/// <summary>Makes the Java peer with the constructor `signature` of this type's Java class.</summary>
		internal void Create (string signature, JniArgumentValue* args)
		{
			var __r = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (signature, this, args);
		}

		public IntPtr Handle { get; private set; }

		public JniObjectReference PeerReference => new (Handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		/// <summary>Takes a global reference to the Java object and registers this object as its peer, unless it has one.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = transfer == JniHandleOwnership.TransferGlobalRef ? value : JNIEnv.NewGlobalRef (value);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (value);
			lock (peers) {
				if (FindPeer (Handle) != null)
					return;
				int hash = IdentityHash (Handle);
				if (!peers.TryGetValue (hash, out var list))
					peers [hash] = list = new List<Object> ();
				list.Add (this);
			}
		}

		static int IdentityHash (IntPtr handle)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (handle);
			return system.StaticMethods.InvokeInt32Method ("identityHashCode.(Ljava/lang/Object;)I", __args);
		}

		static Object? FindPeer (IntPtr handle)
		{
			lock (peers) {
				if (peers.TryGetValue (IdentityHash (handle), out var list))
					foreach (var peer in list)
						if (JNIEnv.IsSameObject (peer.Handle, handle))
							return peer;
				return null;
			}
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class =>
			(T?) GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class =>
			GetObject<T> (handle, transfer);

		/// <summary>The registered peer, or else a new wrapper: of the type when it is concrete, otherwise of its invoker.</summary>
		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var peer = FindPeer (handle);
			if (type.IsInstanceOfType (peer)) {
				JNIEnv.Release (handle, transfer);
				return peer;
			}
			var wrapper = type.IsAbstract ? type.Assembly.GetType (type.FullName + "Invoker", true)! : type;
			return Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DoNotWrapExceptions,
				null, new object [] { handle, transfer }, null);
		}

		public override string? ToString () => JNIEnv.ToJavaString (Handle);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (Handle == IntPtr.Zero)
				return;
			lock (peers)
				if (peers.TryGetValue (IdentityHash (Handle), out var list))
					list.Remove (this);
			JNIEnv.DeleteGlobalRef (Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>A Java exception, with Java's text.</summary>
	public class Throwable : Exception {
		public Throwable (string? message) : base (message)
		{
		}
	}
}
