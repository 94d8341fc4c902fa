/*
 * Wraps the Java build constants class of the dots indicator library, exposing its three values as
 * C# constants and allowing a Java instance to be created. The static _members table ties the
 * managed type to the Java class and backs the handle and type properties. Creating an instance
 * allocates a Java object through its no-argument constructor and binds it to this wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnerex.Viewpagerdotsindicator {
	/// <summary>
	/// <para>
	/// Automatically generated file. DO NOT MODIFY
	/// </para>
	/// </summary>
	/// <java-name>com/solnerex/viewpagerdotsindicator/BuildConfig</java-name>
	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances; class_ref and ThresholdClass both read the Java class reference
		/// from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BuildConfig", typeof (BuildConfig));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object rather than create a new one.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BuildConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero here only when a Java peer was already bound during construction;
			// in that case no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is created through its no-argument constructor, and its handle is
			// bound between the start and finish calls, so the wrapper is attached before creation
			// completes.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Being const, these values are copied into any assembly that uses them at compile time,
		/// not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.Register ("BUILD_TYPE")]
		public const string BuildType = "release";
		[global::Android.Runtime.Register ("DEBUG")]
		public const bool Debug = false;
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.solnerex.viewpagerdotsindicator";
		
	}
}
