/*
 * Binds the Java abstract class OnPageChangeListenerHelper so that managed classes can derive from
 * it. A managed subclass's parameterless constructor creates its Java instance. When Java later
 * calls onPageScrolled on that instance, the runtime takes GetOnPageScrolled_IFHandler from the
 * Register attribute. That handler's n_OnPageScrolled_IF finds the managed peer of the Java this
 * and calls its OnPageScrolled override. All JNI lookups go through the one shared _members table
 * for the class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnerex.Viewpagerdotsindicator {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='OnPageChangeListenerHelper']"
	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", DoNotGenerateAcw=true)]
	public abstract partial class OnPageChangeListenerHelper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper", typeof (OnPageChangeListenerHelper));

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

		protected OnPageChangeListenerHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='OnPageChangeListenerHelper']/constructor[@name='OnPageChangeListenerHelper' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OnPageChangeListenerHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means a Java instance is bound to this peer, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that a subclass gets an instance of the Java class
			// registered for it. SetHandle sits between the two calls, so the peer owns the new
			// reference before FinishCreateInstance completes the creation.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_onPageScrolled_IF;
#pragma warning disable 0169
		static Delegate GetOnPageScrolled_IFHandler ()
		{
			// Built once on first request and cached, so every registration reuses the one
			// delegate.
			if (cb_onPageScrolled_IF == null)
				cb_onPageScrolled_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_OnPageScrolled_IF);
			return cb_onPageScrolled_IF;
		}

		static void n_OnPageScrolled_IF (IntPtr jnienv, IntPtr native__this, int position, float positionOffset)
		{
			// DoNotTransfer: the reference comes from JNI for this call only, so the lookup does
			// not take ownership of it.
			global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPageScrolled (position, positionOffset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='OnPageChangeListenerHelper']/method[@name='onPageScrolled' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("onPageScrolled", "(IF)V", "GetOnPageScrolled_IFHandler")]
		public abstract void OnPageScrolled (int position, float positionOffset);

	}
}
