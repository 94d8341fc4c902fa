/*
 * Wraps the Java gradient drawable used by the dots indicator, a drawable whose intermediate color
 * follows a fraction. It can either wrap an existing Java object or create a new one through the
 * no-argument Java constructor. The only member that adds anything to the Android GradientDrawable
 * base is CurrentColor, which reads the Java getter on each access and caches nothing. All calls
 * resolve their Java methods through the static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnerex.Viewpagerdotsindicator {
	/// <summary>
	/// <para>
	/// Draw a gradient background that interpolates its intermediate color according to the <c>[0f, 1f]</c> {@code fraction}.
	/// </para>
	/// </summary>
	/// <java-name>com/solnerex/viewpagerdotsindicator/DotsGradientDrawable</java-name>
	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/DotsGradientDrawable", DoNotGenerateAcw=true)]
	public sealed class DotsGradientDrawable : global::Android.Graphics.Drawables.GradientDrawable {
		/// <summary>
		/// The single lookup table for this Java class, shared by the handle, type and color
		/// members below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/DotsGradientDrawable", typeof (DotsGradientDrawable));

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
		/// Wraps an already existing Java drawable; transfer states whether the wrapper owns the
		/// reference.
		/// </summary>
		internal DotsGradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='DotsGradientDrawable']/constructor[@name='DotsGradientDrawable' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DotsGradientDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips allocation when a Java peer is already bound; otherwise a new Java drawable is
			// made below.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() here is the CLR type, which is always DotsGradientDrawable because the
			// class is sealed.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Read-only; each read is a separate JNI call, so a value read earlier can be stale after
		/// the drawable changes.
		/// </summary>
		public unsafe int CurrentColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='DotsGradientDrawable']/method[@name='getCurrentColor' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentColor", "()I", "")]
			get {
				const string __id = "getCurrentColor.()I";
				// The nonvirtual call always runs the DotsGradientDrawable getter itself, and the
				// int it returns is passed through unchanged.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
		}

	}
}
