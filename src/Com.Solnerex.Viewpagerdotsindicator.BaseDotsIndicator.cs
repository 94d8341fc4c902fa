/*
 * Exposes an Android FrameLayout subclass that shows dots for a pager to .NET code through JNI,
 * with its nested pager contract, a Kotlin companion wrapper and an enum of indicator kinds. Calls
 * from .NET go one way: each property getter and setter and each non-abstract method packs its
 * arguments into a stack array and invokes the Java member by a "name.signature" string through
 * the type's static _members table. Abstract members go the other way: when Java calls them, the
 * runtime uses the registered GetXxxHandler delegates, whose n_ methods find the managed peer and
 * call the C# override. IPagerInvoker wraps any Java object that implements the pager contract,
 * and the nested Type class wraps the Java enum and its constants. A managed object whose raw
 * handle is passed is held with GC.KeepAlive until the call returns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solnerex.Viewpagerdotsindicator {

	[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", DoNotGenerateAcw=true)]
	public abstract partial class BaseDotsIndicator : global::Android.Widget.FrameLayout {
		/// <summary>
		/// Returns the JNI class handle of this Java class from _members. The new modifier hides
		/// FrameLayout's own class_ref, so code in this type resolves against the indicator class
		/// and not its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object machinery this type's member table, so every field and
		/// method id used below is looked up on the indicator's Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this type's Java class handle to the base runtime plumbing, paired with
		/// ThresholdType below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Spelled global::System.Type because the nested enum wrapper named Type in this class
		/// would otherwise hide System.Type here.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the incoming reference. It is protected because the class is
		/// abstract and only a subclass's wrapping path reaches it.
		/// </summary>
		protected BaseDotsIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java indicator through its (Context) constructor and binds this managed
		/// object to it as its peer.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe BaseDotsIndicator (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists and this managed peer is being
			// attached to it. Going on would create a second Java object, so the constructor
			// returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack and is valid only in this frame. A null
				// context is sent as a null Java reference (IntPtr.Zero) and not as an error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// Allocates the Java object for the runtime type. base.GetType() is needed because
				// this class declares its own abstract GetType() that returns the enum wrapper.
				// The base call reaches System.Object's method, so a managed subclass is created
				// as its matching Java subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", base.GetType (), __args);
				// TransferLocalRef hands the local reference from StartCreateInstance to this
				// wrapper, which then owns it. The reference must not be deleted again here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// whose handle SetHandle has just stored, so it has to come after SetHandle.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context, and with it the Java reference whose raw handle sits
				// in __args, alive until the Java constructor has returned.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Creates the Java indicator through its (Context, AttributeSet) constructor, following
		/// the same start, set-handle and finish order as the one-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe BaseDotsIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// The cast to Java.Lang.Object requires that a non-null attrs derives from it. Any
				// other IAttributeSet implementation throws InvalidCastException here, before any
				// Java object is made.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", base.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
			} finally {
				// Both managed arguments are kept alive, since only their raw handles travel in
				// __args.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// Creates the Java indicator through its three-argument constructor. defStyleAttr is
		/// passed through unchanged as a Java int.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe BaseDotsIndicator (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the Java object already exists, as in the other constructors.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				// Same cast rule as the two-argument constructor: a non-null attrs must derive
				// from Java.Lang.Object.
				__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
				// A plain int needs no reference handling, so only context and attrs appear in the
				// finally block.
				__args [2] = new JniArgumentValue (defStyleAttr);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", base.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
			} finally {
				// Both object arguments stay reachable until FinishCreateInstance has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (attrs);
			}
		}

		/// <summary>
		/// One static table per wrapper type, keyed by the Java class name. Every field and method
		/// id below is looked up through it by a "name.signature" string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator", typeof (BaseDotsIndicator));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='DEFAULT_POINT_COLOR']"
		[Register ("DEFAULT_POINT_COLOR")]
		public const int DefaultPointColor = -16711681;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/field[@name='dots']"
		[Register ("dots")]
		protected global::System.Collections.IList Dots {
			// Reads the Java field dots, declared as java.util.ArrayList, on this instance and
			// wraps the returned local reference as a JavaList. The wrapper takes ownership of
			// that reference.
			get {
				// The id joins the field name and its JNI type descriptor. A typo in either part
				// only fails at run time, when the lookup happens.
				const string __id = "dots.Ljava/util/ArrayList;";
			
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dots.Ljava/util/ArrayList;";
			
				// Converts the managed list into a temporary Java list reference and stores it in
				// the field. The temporary local reference is deleted in the finally block whether
				// or not SetValue throws.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java dotsClickable property. Every accessor in this class uses a
		/// nonvirtual call, so this Java class's own implementation runs even if a Java subclass
		/// overrides the getter or setter.
		/// </summary>
		public unsafe bool DotsClickable {
			[Register ("getDotsClickable", "()Z", "")]
			get {
				const string __id = "getDotsClickable.()Z";
				// null is passed for the arguments because the Java getter takes none.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setDotsClickable", "(Z)V", "")]
			set {
				const string __id = "setDotsClickable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets and sets the dot color as a raw Java int, passed through without conversion.
		/// </summary>
		public unsafe int DotsColor {
			[Register ("getDotsColor", "()I", "")]
			get {
				const string __id = "getDotsColor.()I";
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setDotsColor", "(I)V", "")]
			set {
				const string __id = "setDotsColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Protected float properties such as this one are meant for subclasses. Each read or write
		/// is a separate JNI call with nothing cached on the .NET side.
		/// </summary>
		protected unsafe float DotsCornerRadius {
			[Register ("getDotsCornerRadius", "()F", "")]
			get {
				const string __id = "getDotsCornerRadius.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setDotsCornerRadius", "(F)V", "")]
			set {
				const string __id = "setDotsCornerRadius.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets and sets the dot size through the Java getter and setter. The value crosses as a
		/// Java float.
		/// </summary>
		protected unsafe float DotsSize {
			[Register ("getDotsSize", "()F", "")]
			get {
				const string __id = "getDotsSize.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setDotsSize", "(F)V", "")]
			set {
				const string __id = "setDotsSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Gets and sets the spacing between dots through the Java getter and setter. The value
		/// crosses as a Java float.
		/// </summary>
		protected unsafe float DotsSpacing {
			[Register ("getDotsSpacing", "()F", "")]
			get {
				const string __id = "getDotsSpacing.()F";
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setDotsSpacing", "(F)V", "")]
			set {
				const string __id = "setDotsSpacing.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Reads and writes the pager bound to this indicator through the Java getPager and
		/// setPager methods.
		/// </summary>
		public unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager? Pager {
			[Register ("getPager", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;", "")]
			get {
				const string __id = "getPager.()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A null Java result becomes null. Otherwise GetObject returns the managed peer,
				// or an IPagerInvoker for a Java-only implementation, following the invoker named
				// on IPager's Register attribute.
				return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPager", "(Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;)V", "")]
			set {
				const string __id = "setPager.(Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A non-null value must derive from Java.Lang.Object for this cast to succeed.
					// Assigning null clears the pager on the Java side.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the assigned pager alive until the setter returns.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='addDot' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addDot", "(I)V", "GetAddDot_IHandler")]
		public abstract void AddDot (int index);

		/// <summary>
		/// Caches the delegate built by GetAddDot_IHandler, so it is created at most once per
		/// handler and then reused.
		/// </summary>
		static Delegate? cb_addDot_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in AddDot's Register attribute. The runtime calls it when registering the native
		/// method for a Java subclass, and it lazily wraps n_AddDot_I in a delegate that can be
		/// called across JNI.
		/// </summary>
		static Delegate GetAddDot_IHandler ()
		{
			if (cb_addDot_I == null)
				cb_addDot_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_AddDot_I);
			return cb_addDot_I;
		}

		/// <summary>
		/// Entry point that Java calls for addDot. It finds the managed peer for the incoming
		/// reference without owning it, because JNI owns that local reference, then calls the C#
		/// override.
		/// </summary>
		static void n_AddDot_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			// The ! asserts a peer exists. A Java object with no managed peer would make the
			// following call fail.
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddDot (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='addDots' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("addDots", "(I)V", "")]
		protected unsafe void AddDots (int count)
		{
			// Asks Java to add count dots in one call. How the count is used is left to the Java
			// side.
			const string __id = "addDots.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (count);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='buildOnPageChangedListener' and count(parameter)=0]"
		[Register ("buildOnPageChangedListener", "()Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;", "GetBuildOnPageChangedListenerHandler")]
		public abstract global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? BuildOnPageChangedListener ();

		/// <summary>
		/// Caches the delegate for the buildOnPageChangedListener callback.
		/// </summary>
		static Delegate? cb_buildOnPageChangedListener;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that the runtime binds to the Java method, so Java can reach
		/// the abstract C# BuildOnPageChangedListener.
		/// </summary>
		static Delegate GetBuildOnPageChangedListenerHandler ()
		{
			if (cb_buildOnPageChangedListener == null)
				cb_buildOnPageChangedListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_BuildOnPageChangedListener);
			return cb_buildOnPageChangedListener;
		}

		/// <summary>
		/// Calls the C# override and turns its result into a new local reference that Java receives
		/// as the return value.
		/// </summary>
		static IntPtr n_BuildOnPageChangedListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null listener from the override comes back to Java as a null reference.
			return JNIEnv.ToLocalJniHandle (__this.BuildOnPageChangedListener ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='dpToPx' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dpToPx", "(I)I", "")]
		protected unsafe int DpToPx (int dp)
		{
			// The dp to pixel conversion runs in Java. This version takes and returns int, so any
			// fractional part stays on the Java side.
			const string __id = "dpToPx.(I)I";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='dpToPxF' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("dpToPxF", "(F)F", "")]
		protected unsafe float DpToPxF (float dp)
		{
			// Float version of the dp conversion, also done in Java, so fractional pixel values
			// survive the round trip.
			const string __id = "dpToPxF.(F)F";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (dp);
			return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='getThemePrimaryColor' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getThemePrimaryColor", "(Landroid/content/Context;)I", "")]
		public unsafe int GetThemePrimaryColor (global::Android.Content.Context? context)
		{
			// Reads the theme's primary color for the given context, which may differ from the
			// view's own. A null context is sent as a null reference.
			const string __id = "getThemePrimaryColor.(Landroid/content/Context;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : context.Handle);
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, __args);
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='getType' and count(parameter)=0]"
		[Register ("getType", "()Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "GetGetTypeHandler")]
		public abstract global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type? GetType ();

		/// <summary>
		/// Caches the delegate for the getType callback. The C# method named GetType returns the
		/// indicator's enum value, and it hides System.Object.GetType for callers typed as this
		/// class.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate that lets Java reach the abstract C# GetType.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Calls the C# override and returns its enum wrapper to Java as a new local reference, so
		/// a null result becomes a null reference.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetType ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='isEmpty' and count(parameter)=1 and parameter[1][@type='androidx.viewpager.widget.ViewPager']]"
		[Register ("isEmpty", "(Landroidx/viewpager/widget/ViewPager;)Z", "")]
		protected unsafe bool IsEmpty (global::AndroidX.ViewPager.Widget.ViewPager? viewPager)
		{
			// Asks Java whether the given ViewPager is empty. The check runs entirely in Java.
			const string __id = "isEmpty.(Landroidx/viewpager/widget/ViewPager;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewPager == null) ? IntPtr.Zero : viewPager.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (viewPager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='isInBounds' and count(parameter)=2 and parameter[1][@type='java.util.ArrayList&lt;T&gt;'] and parameter[2][@type='int']]"
		[Register ("isInBounds", "(Ljava/util/ArrayList;I)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public unsafe bool IsInBounds (global::System.Collections.IList? list, int index)
		{
			// Converts the list into a temporary Java list reference for the bounds check. The
			// list and index are passed in that order, matching "(Ljava/util/ArrayList;I)Z".
			const string __id = "isInBounds.(Ljava/util/ArrayList;I)Z";
			IntPtr native_list = global::Android.Runtime.JavaList.ToLocalJniHandle (list);	try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_list);
				__args [1] = new JniArgumentValue (index);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				// The temporary list reference is deleted first, then the managed list is kept
				// alive, so both hold even if the Java call throws.
				JNIEnv.DeleteLocalRef (native_list);
				GC.KeepAlive (list);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='isNotEmpty' and count(parameter)=1 and parameter[1][@type='androidx.viewpager.widget.ViewPager']]"
		[Register ("isNotEmpty", "(Landroidx/viewpager/widget/ViewPager;)Z", "")]
		protected unsafe bool IsNotEmpty (global::AndroidX.ViewPager.Widget.ViewPager? viewPager)
		{
			// Asks Java whether the given ViewPager is not empty. This is a separate Java method,
			// not the negation of IsEmpty done in .NET.
			const string __id = "isNotEmpty.(Landroidx/viewpager/widget/ViewPager;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewPager == null) ? IntPtr.Zero : viewPager.Handle);
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (viewPager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDotColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("refreshDotColor", "(I)V", "GetRefreshDotColor_IHandler")]
		public abstract void RefreshDotColor (int index);

		/// <summary>
		/// Caches the delegate for the refreshDotColor callback.
		/// </summary>
		static Delegate? cb_refreshDotColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate through which Java reaches the abstract C# RefreshDotColor.
		/// </summary>
		static Delegate GetRefreshDotColor_IHandler ()
		{
			if (cb_refreshDotColor_I == null)
				cb_refreshDotColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RefreshDotColor_I);
			return cb_refreshDotColor_I;
		}

		/// <summary>
		/// Called from Java with the index of the dot to recolor. The index is forwarded to the C#
		/// override unchanged.
		/// </summary>
		static void n_RefreshDotColor_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshDotColor (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDots' and count(parameter)=0]"
		[Register ("refreshDots", "()V", "")]
		public unsafe void RefreshDots ()
		{
			// Asks Java to refresh the dots as a whole, with no arguments.
			const string __id = "refreshDots.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='refreshDotsColors' and count(parameter)=0]"
		[Register ("refreshDotsColors", "()V", "")]
		protected unsafe void RefreshDotsColors ()
		{
			// Asks Java to refresh all dot colors. This protected counterpart to RefreshDotColor
			// works on every dot, not on a single index.
			const string __id = "refreshDotsColors.()V";

			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='removeDot' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("removeDot", "(I)V", "GetRemoveDot_IHandler")]
		public abstract void RemoveDot (int index);

		/// <summary>
		/// Caches the delegate for the removeDot callback.
		/// </summary>
		static Delegate? cb_removeDot_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate through which Java reaches the abstract C# RemoveDot.
		/// </summary>
		static Delegate GetRemoveDot_IHandler ()
		{
			if (cb_removeDot_I == null)
				cb_removeDot_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RemoveDot_I);
			return cb_removeDot_I;
		}

		/// <summary>
		/// Called from Java with the index of the dot to remove. The index is forwarded to the C#
		/// override unchanged.
		/// </summary>
		static void n_RemoveDot_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveDot (index);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setPointsColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Obsolete (@"deprecated")]
		[Register ("setPointsColor", "(I)V", "")]
		public unsafe void SetPointsColor (int color)
		{
			// Marked obsolete. It passes the color int to the Java setPointsColor method, which is
			// separate from the DotsColor setter.
			const string __id = "setPointsColor.(I)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (color);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setViewPager' and count(parameter)=1 and parameter[1][@type='androidx.viewpager.widget.ViewPager']]"
		[Register ("setViewPager", "(Landroidx/viewpager/widget/ViewPager;)V", "")]
		public unsafe void SetViewPager (global::AndroidX.ViewPager.Widget.ViewPager? viewPager)
		{
			// Binds an AndroidX ViewPager through the Java setViewPager method. A null viewPager
			// is sent as a null reference.
			const string __id = "setViewPager.(Landroidx/viewpager/widget/ViewPager;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((viewPager == null) ? IntPtr.Zero : viewPager.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (viewPager);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/method[@name='setWidth' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("setWidth", "(Landroid/view/View;I)V", "")]
		public unsafe void SetWidth (global::Android.Views.View? view, int width)
		{
			// Passes a view and a width to the Java setWidth method. The view is kept alive until
			// the call returns.
			const string __id = "setWidth.(Landroid/view/View;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : view.Handle);
				__args [1] = new JniArgumentValue (width);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
			}
		}

		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Returns the JNI class handle of the Kotlin companion class for this indicator.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base machinery at the companion's own member table rather than at the outer
			/// class's table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the companion's Java class handle to the base runtime plumbing.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing companion object. It is internal, so outside code cannot wrap
			/// arbitrary handles as companions.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Separate member table for the companion's Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Companion", typeof (Companion));

			/// <summary>
			/// Calls the Kotlin synthetic constructor, which takes a DefaultConstructorMarker.
			/// Passing null sends a null reference, which is what callers of such constructors
			/// normally pass.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java object already exists, as in the outer class's
				// constructors.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : _constructor_marker.Handle);
					// GetType() here resolves through Companion's own base chain to the runtime
					// type. It does not reach the outer class's abstract GetType, which is an
					// instance member of a different class.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker alive until the Java constructor has returned.
					GC.KeepAlive (_constructor_marker);
				}
			}
		}

		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager", "", "Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker")]
		public partial interface IPager : IJavaObject, global::Java.Interop.IJavaPeerable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='getCount' and count(parameter)=0]"
			int Count {
				// The Register string gives the Java name, the JNI signature, and "handler:invoker
				// type, assembly", so a managed IPager implementation can be called from Java.
				[Register ("getCount", "()I", "GetGetCountHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='getCurrentItem' and count(parameter)=0]"
			int CurrentItem {
				// Read-only CurrentItem, backed by the pager's Java getCurrentItem. It is
				// registered the same way as Count.
				[Register ("getCurrentItem", "()I", "GetGetCurrentItemHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='isEmpty' and count(parameter)=0]"
			bool IsEmpty {
				// Read-only IsEmpty, backed by the pager's Java isEmpty. It is registered the same
				// way as Count.
				[Register ("isEmpty", "()Z", "GetIsEmptyHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='isNotEmpty' and count(parameter)=0]"
			bool IsNotEmpty {
				// Read-only IsNotEmpty, backed by the pager's Java isNotEmpty. It is a separate
				// Java method, not derived from IsEmpty.
				[Register ("isNotEmpty", "()Z", "GetIsNotEmptyHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")] get;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='addOnPageChangeListener' and count(parameter)=1 and parameter[1][@type='com.solnerex.viewpagerdotsindicator.OnPageChangeListenerHelper']]"
			[Register ("addOnPageChangeListener", "(Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;)V", "GetAddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_Handler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")]
			void AddOnPageChangeListener (global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? onPageChangeListenerHelper);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='removeOnPageChangeListener' and count(parameter)=0]"
			[Register ("removeOnPageChangeListener", "()V", "GetRemoveOnPageChangeListenerHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")]
			void RemoveOnPageChangeListener ();

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Pager']/method[@name='setCurrentItem' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
			[Register ("setCurrentItem", "(IZ)V", "GetSetCurrentItem_IZHandler:Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator/IPagerInvoker, ViewPagerDotsIndicator")]
			void SetCurrentItem (int item, bool smoothScroll);
		}

		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager", DoNotGenerateAcw=true)]
		internal unsafe partial class IPagerInvoker : global::Java.Lang.Object, global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// Exposes the member table for the Pager interface class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns the per-instance class_ref, the concrete Java class of the wrapped
				// object, not the interface class.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				// Reports the invoker's managed type to the base runtime plumbing, paired with
				// ThresholdClass above.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the managed view of a pager handle, whether that is an existing peer or a
			/// new invoker. A zero handle yields null.
			/// </summary>
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before this object exists. A handle whose
			/// Java object does not implement Pager throws InvalidCastException naming its actual
			/// class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solnerex.viewpagerdotsindicator.BaseDotsIndicator.Pager"));
				return handle;
			}

			/// <summary>
			/// Releases the global class reference and zeroes it, so a second Dispose does not
			/// delete it twice, then lets the base class release the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Fetches the wrapped object's concrete class as a local reference and promotes it to
			/// a global one, so it outlives this JNI frame. The local reference is then deleted.
			/// </summary>
			public IPagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Global reference to the concrete class. Each method id below is resolved against it
			/// and is valid only for this instance's class.
			/// </summary>
			IntPtr class_ref;
			/// <summary>
			/// The Pager interface class itself, used only by Validate for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Member table for the Pager interface, used for java_class_ref and JniPeerMembers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Pager", typeof (IPagerInvoker));
			/// <summary>
			/// The method id is looked up on first use and cached in id_getCount for this instance.
			/// The call is virtual, so the wrapped object's own getCount runs.
			/// </summary>
			public int Count {
				get {
					if (id_getCount == IntPtr.Zero)
						id_getCount = JNIEnv.GetMethodID (class_ref, "getCount", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCount);
				}
			}

			/// <summary>
			/// Caches the delegate for getCount on managed IPager implementations.
			/// </summary>
			static Delegate? cb_getCount;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that lets Java call getCount on a managed implementation
			/// of the pager contract.
			/// </summary>
			static Delegate GetGetCountHandler ()
			{
				if (cb_getCount == null)
					cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
				return cb_getCount;
			}

			/// <summary>
			/// Finds the managed IPager behind the Java reference, which JNI owns, and returns its
			/// Count to Java.
			/// </summary>
			static int n_GetCount (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Count;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero means the getCount method id has not been looked up yet.
			/// </summary>
			IntPtr id_getCount;
			/// <summary>
			/// Same lazy id lookup as Count, through id_getCurrentItem, then a virtual int call on
			/// the wrapped object.
			/// </summary>
			public int CurrentItem {
				get {
					if (id_getCurrentItem == IntPtr.Zero)
						id_getCurrentItem = JNIEnv.GetMethodID (class_ref, "getCurrentItem", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getCurrentItem);
				}
			}

			/// <summary>
			/// Caches the delegate for getCurrentItem on managed implementations.
			/// </summary>
			static Delegate? cb_getCurrentItem;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that routes Java's getCurrentItem to the managed
			/// implementation.
			/// </summary>
			static Delegate GetGetCurrentItemHandler ()
			{
				if (cb_getCurrentItem == null)
					cb_getCurrentItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentItem);
				return cb_getCurrentItem;
			}

			/// <summary>
			/// Returns the managed implementation's CurrentItem to Java.
			/// </summary>
			static int n_GetCurrentItem (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.CurrentItem;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the getCurrentItem id is first looked up.
			/// </summary>
			IntPtr id_getCurrentItem;
			/// <summary>
			/// Looks up the isEmpty id once per instance, then makes a virtual boolean call on the
			/// wrapped object.
			/// </summary>
			public bool IsEmpty {
				get {
					if (id_isEmpty == IntPtr.Zero)
						id_isEmpty = JNIEnv.GetMethodID (class_ref, "isEmpty", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isEmpty);
				}
			}

			/// <summary>
			/// Caches the delegate for isEmpty on managed implementations.
			/// </summary>
			static Delegate? cb_isEmpty;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that routes Java's isEmpty to the managed implementation.
			/// </summary>
			static Delegate GetIsEmptyHandler ()
			{
				if (cb_isEmpty == null)
					cb_isEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEmpty);
				return cb_isEmpty;
			}

			/// <summary>
			/// Returns the managed implementation's IsEmpty to Java.
			/// </summary>
			static bool n_IsEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsEmpty;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the isEmpty id is first looked up.
			/// </summary>
			IntPtr id_isEmpty;
			/// <summary>
			/// Looks up the isNotEmpty id once per instance, then makes a virtual boolean call. It
			/// does not reuse IsEmpty.
			/// </summary>
			public bool IsNotEmpty {
				get {
					if (id_isNotEmpty == IntPtr.Zero)
						id_isNotEmpty = JNIEnv.GetMethodID (class_ref, "isNotEmpty", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_isNotEmpty);
				}
			}

			/// <summary>
			/// Caches the delegate for isNotEmpty on managed implementations.
			/// </summary>
			static Delegate? cb_isNotEmpty;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that routes Java's isNotEmpty to the managed
			/// implementation.
			/// </summary>
			static Delegate GetIsNotEmptyHandler ()
			{
				if (cb_isNotEmpty == null)
					cb_isNotEmpty = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNotEmpty);
				return cb_isNotEmpty;
			}

			/// <summary>
			/// Returns the managed implementation's IsNotEmpty to Java.
			/// </summary>
			static bool n_IsNotEmpty (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.IsNotEmpty;
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the isNotEmpty id is first looked up.
			/// </summary>
			IntPtr id_isNotEmpty;
			/// <summary>
			/// Resolves addOnPageChangeListener once per instance, then passes the helper's handle
			/// in a one-element JValue array. A null helper is sent as a null reference.
			/// </summary>
			public void AddOnPageChangeListener (global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? onPageChangeListenerHelper)
			{
				if (id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ == IntPtr.Zero)
					id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ = JNIEnv.GetMethodID (class_ref, "addOnPageChangeListener", "(Lcom/solnerex/viewpagerdotsindicator/OnPageChangeListenerHelper;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue ((onPageChangeListenerHelper == null) ? IntPtr.Zero : onPageChangeListenerHelper.Handle);
				JNIEnv.CallVoidMethod (Handle, id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_, __args);
			}

			/// <summary>
			/// Caches the delegate for addOnPageChangeListener on managed implementations.
			/// </summary>
			static Delegate? cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that routes Java's addOnPageChangeListener to the managed
			/// implementation.
			/// </summary>
			static Delegate GetAddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_Handler ()
			{
				if (cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ == null)
					cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_);
				return cb_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_;
			}

			/// <summary>
			/// Wraps the incoming helper reference without taking ownership. A zero handle becomes
			/// a null helper, which is passed on to the managed implementation as is.
			/// </summary>
			static void n_AddOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageChangeListenerHelper)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper? onPageChangeListenerHelper = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.OnPageChangeListenerHelper> (native_onPageChangeListenerHelper, JniHandleOwnership.DoNotTransfer);
				__this.AddOnPageChangeListener (onPageChangeListenerHelper);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the addOnPageChangeListener id is first looked up.
			/// </summary>
			IntPtr id_addOnPageChangeListener_Lcom_solnerex_viewpagerdotsindicator_OnPageChangeListenerHelper_;
			/// <summary>
			/// Resolves removeOnPageChangeListener once per instance and calls it with no
			/// arguments. Which listener is dropped is decided by the Java object.
			/// </summary>
			public void RemoveOnPageChangeListener ()
			{
				if (id_removeOnPageChangeListener == IntPtr.Zero)
					id_removeOnPageChangeListener = JNIEnv.GetMethodID (class_ref, "removeOnPageChangeListener", "()V");
				JNIEnv.CallVoidMethod (Handle, id_removeOnPageChangeListener);
			}

			/// <summary>
			/// Caches the delegate for removeOnPageChangeListener on managed implementations.
			/// </summary>
			static Delegate? cb_removeOnPageChangeListener;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that routes Java's removeOnPageChangeListener to the
			/// managed implementation.
			/// </summary>
			static Delegate GetRemoveOnPageChangeListenerHandler ()
			{
				if (cb_removeOnPageChangeListener == null)
					cb_removeOnPageChangeListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveOnPageChangeListener);
				return cb_removeOnPageChangeListener;
			}

			/// <summary>
			/// Forwards Java's removeOnPageChangeListener call to the managed implementation.
			/// </summary>
			static void n_RemoveOnPageChangeListener (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.RemoveOnPageChangeListener ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the removeOnPageChangeListener id is first looked up.
			/// </summary>
			IntPtr id_removeOnPageChangeListener;
			/// <summary>
			/// The item and smoothScroll arguments must stay in this order to match the "(IZ)V"
			/// signature. For example, (2, true) fills __args[0] with 2 and __args[1] with true.
			/// </summary>
			public void SetCurrentItem (int item, bool smoothScroll)
			{
				if (id_setCurrentItem_IZ == IntPtr.Zero)
					id_setCurrentItem_IZ = JNIEnv.GetMethodID (class_ref, "setCurrentItem", "(IZ)V");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (item);
				__args [1] = new JValue (smoothScroll);
				JNIEnv.CallVoidMethod (Handle, id_setCurrentItem_IZ, __args);
			}

			/// <summary>
			/// Caches the delegate for setCurrentItem on managed implementations.
			/// </summary>
			static Delegate? cb_setCurrentItem_IZ;
#pragma warning disable 0169
			/// <summary>
			/// Lazily builds the delegate that routes Java's setCurrentItem to the managed
			/// implementation.
			/// </summary>
			static Delegate GetSetCurrentItem_IZHandler ()
			{
				if (cb_setCurrentItem_IZ == null)
					cb_setCurrentItem_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetCurrentItem_IZ);
				return cb_setCurrentItem_IZ;
			}

			/// <summary>
			/// Forwards item and smoothScroll from Java to the managed implementation unchanged.
			/// </summary>
			static void n_SetCurrentItem_IZ (IntPtr jnienv, IntPtr native__this, int item, bool smoothScroll)
			{
				global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager __this = global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.IPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.SetCurrentItem (item, smoothScroll);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the setCurrentItem id is first looked up.
			/// </summary>
			IntPtr id_setCurrentItem_IZ;
		}

		[global::Android.Runtime.Register ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type", DoNotGenerateAcw=true)]
		public sealed partial class Type : global::Java.Lang.Enum {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/field[@name='DEFAULT']"
			[Register ("DEFAULT")]
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type? Default {
				// Reads the static enum field DEFAULT on every access, with nothing cached here,
				// and wraps the returned local reference, taking ownership of it.
				get {
					const string __id = "DEFAULT.Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/field[@name='SPRING']"
			[Register ("SPRING")]
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type? Spring {
				// Reads the SPRING constant from Java on each access, the same way as Default.
				get {
					const string __id = "SPRING.Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/field[@name='WORM']"
			[Register ("WORM")]
			public static global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type? Worm {
				// Reads the WORM constant from Java on each access, the same way as Default.
				get {
					const string __id = "WORM.Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
				
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Returns the JNI class handle of the enum class, hiding the base Enum's class_ref.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points base machinery at the enum's own member table.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the enum's Java class handle to the base runtime plumbing.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Reports the enum wrapper's managed type, paired with ThresholdClass above.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, since enum constants come only from Java through the static properties,
			/// ValueOf and Values.
			/// </summary>
			internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for the enum class, shared by its static fields and its instance and
			/// static methods.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type", typeof (Type));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDefaultSize' and count(parameter)=0]"
			public unsafe float DefaultSize {
				// Returns a float that the Java enum constant supplies through getDefaultSize. The
				// value depends on which constant this wrapper holds.
				[Register ("getDefaultSize", "()F", "")]
				get {
					const string __id = "getDefaultSize.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDefaultSpacing' and count(parameter)=0]"
			public unsafe float DefaultSpacing {
				// Returns the constant's default spacing as supplied by Java, read fresh on each
				// access.
				[Register ("getDefaultSpacing", "()F", "")]
				get {
					const string __id = "getDefaultSpacing.()F";
					return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDotsClickableId' and count(parameter)=0]"
			public unsafe int DotsClickableId {
				// Returns the int that the constant supplies through getDotsClickableId. This and
				// the other Id properties each make one nonvirtual JNI call per read.
				[Register ("getDotsClickableId", "()I", "")]
				get {
					const string __id = "getDotsClickableId.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDotsColorId' and count(parameter)=0]"
			public unsafe int DotsColorId {
				// Returns the int the constant supplies through getDotsColorId.
				[Register ("getDotsColorId", "()I", "")]
				get {
					const string __id = "getDotsColorId.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDotsCornerRadiusId' and count(parameter)=0]"
			public unsafe int DotsCornerRadiusId {
				// Returns the int the constant supplies through getDotsCornerRadiusId.
				[Register ("getDotsCornerRadiusId", "()I", "")]
				get {
					const string __id = "getDotsCornerRadiusId.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDotsSizeId' and count(parameter)=0]"
			public unsafe int DotsSizeId {
				// Returns the int the constant supplies through getDotsSizeId.
				[Register ("getDotsSizeId", "()I", "")]
				get {
					const string __id = "getDotsSizeId.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getDotsSpacingId' and count(parameter)=0]"
			public unsafe int DotsSpacingId {
				// Returns the int the constant supplies through getDotsSpacingId.
				[Register ("getDotsSpacingId", "()I", "")]
				get {
					const string __id = "getDotsSpacingId.()I";
					return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='getStyleableId' and count(parameter)=0]"
			[Register ("getStyleableId", "()[I", "")]
			public unsafe int[] GetStyleableId ()
			{
				// Calls Java getStyleableId and turns the returned Java int array into a managed
				// int[]. The local reference to the Java array is handed to GetArray.
				const string __id = "getStyleableId.()[I";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "")]
			public static unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type? ValueOf (string? name)
			{
				// Converts name to a Java string, calls the static valueOf, and deletes the
				// temporary string in finally. Java's enum valueOf rejects a name that matches no
				// constant with an exception, which surfaces through this call.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solnerex.viewpagerdotsindicator']/class[@name='BaseDotsIndicator']/class[@name='Type']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;", "")]
			public static unsafe global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type[]? Values ()
			{
				// Calls the static values() and converts the returned Java array into an array of
				// enum wrappers, one element for each element Java returns.
				const string __id = "values.()[Lcom/solnerex/viewpagerdotsindicator/BaseDotsIndicator$Type;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solnerex.Viewpagerdotsindicator.BaseDotsIndicator.Type));
			}
		}
	}
}
