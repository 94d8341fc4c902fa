// Stand-in for the .NET for Android, AndroidX ViewPager and Kotlin bindings that the code names: each class has only
// the members that are called, bound to the Java stand-ins in stubs/java.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace Android.App {
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public unsafe class Application : Android.Content.Context {
		static Application? context;

		/// <summary>Stand-in only: a Context for a device of this screen density, with this theme colorPrimary.</summary>
		public Application (float density, int colorPrimary) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (density);
			__args [1] = new JniArgumentValue (colorPrimary);
			Create ("(FI)V", __args);
		}

		/// <summary>The app's Context: here a device of density 2 whose theme's colorPrimary is #FF6200EE.</summary>
		public static Android.Content.Context Context => context ??= new Application (2f, unchecked ((int) 0xFF6200EE));
	}
}

namespace Android.Util {
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IJavaPeerable {
	}

	[Register ("android/util/AttributeSet", DoNotGenerateAcw = true)]
	internal class IAttributeSetInvoker : Java.Lang.Object, IAttributeSet {
		public IAttributeSetInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("android/util/Xml", DoNotGenerateAcw = true)]
	public static unsafe class Xml {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/util/Xml", typeof (Xml));

		/// <summary>Stand-in only: the attributes that layout inflation would hand over, as attribute ids and value texts.</summary>
		public static IAttributeSet? AsAttributeSet (int [] ids, string [] values)
		{
			IntPtr native_ids = JNIEnv.NewArray (ids), native_values = JNIEnv.NewArray (values);
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_ids);
			__args [1] = new JniArgumentValue (native_values);
			try {
				var __r = _members.StaticMethods.InvokeObjectMethod ("asAttributeSet.([I[Ljava/lang/String;)Landroid/util/AttributeSet;", __args);
				return Java.Lang.Object.GetObject<IAttributeSet> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_ids);
				JNIEnv.DeleteLocalRef (native_values);
			}
		}
	}
}

namespace Android.Graphics.Drawables {
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object {
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	[Register ("android/graphics/drawable/GradientDrawable", DoNotGenerateAcw = true)]
	public unsafe class GradientDrawable : Drawable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/graphics/drawable/GradientDrawable", typeof (GradientDrawable));

		protected GradientDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual void SetColor (int argb)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (argb);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setColor.(I)V", this, __args);
		}
	}
}

namespace Android.Views {
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public unsafe class View : Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/View", typeof (View));

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public View (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context?.Handle ?? IntPtr.Zero);
			Create ("(Landroid/content/Context;)V", __args);
		}

		public Android.Graphics.Drawables.Drawable? Background {
			get => GetObject<Android.Graphics.Drawables.Drawable> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBackground.()Landroid/graphics/drawable/Drawable;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBackground.(Landroid/graphics/drawable/Drawable;)V", this, __args);
			}
		}

		public ViewGroup.LayoutParams? LayoutParameters =>
			GetObject<ViewGroup.LayoutParams> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLayoutParams.()Landroid/view/ViewGroup$LayoutParams;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract unsafe class ViewGroup : View {
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup", typeof (ViewGroup));

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int ChildCount => _members.InstanceMethods.InvokeNonvirtualInt32Method ("getChildCount.()I", this, null);

		/// <summary>
		/// AddView and RemoveView are not virtual here, unlike in .NET for Android, so a managed
		/// subclass cannot override them.
		/// </summary>
		public void AddView (View child) => Call ("addView.(Landroid/view/View;)V", child);

		public void RemoveView (View view) => Call ("removeView.(Landroid/view/View;)V", view);

		void Call (string id, View view)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (view?.Handle ?? IntPtr.Zero);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (id, this, __args);
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("android/view/ViewGroup$LayoutParams", typeof (LayoutParams));

			protected LayoutParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public int Width => _members.InstanceFields.GetInt32Value ("width.I", this);
		}
	}
}

namespace Android.Widget {
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Android.Views.ViewGroup {
		protected FrameLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}

namespace AndroidX.ViewPager.Widget {
	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw = true)]
	public abstract class PagerAdapter : Java.Lang.Object {
		static Delegate? cb_getCount;

		/// <summary>
		/// The body is empty here, while the AndroidX binding's constructor creates the Java
		/// PagerAdapter instance itself.
		/// </summary>
		[Register (".ctor", "()V", "")]
		protected PagerAdapter ()
		{
		}

		/// <summary>
		/// Count is the only abstract member here; the AndroidX binding's PagerAdapter also has an
		/// abstract IsViewFromObject that a subclass must override.
		/// </summary>
		public abstract int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")] get;
		}

		static Delegate GetGetCountHandler () => cb_getCount ??= JNINativeWrapper.CreateDelegate ((GetCountHandler) n_GetCount);

		static int n_GetCount (IntPtr jnienv, IntPtr native__this) => Java.Lang.Object.GetObject<PagerAdapter> (native__this, JniHandleOwnership.DoNotTransfer)!.Count;

		delegate int GetCountHandler (IntPtr jnienv, IntPtr native__this);
	}

	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw = true)]
	public unsafe class ViewPager : Android.Views.ViewGroup {
		static readonly JniPeerMembers _members = new XAPeerMembers ("androidx/viewpager/widget/ViewPager", typeof (ViewPager));

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public ViewPager (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (context?.Handle ?? IntPtr.Zero);
			Create ("(Landroid/content/Context;)V", __args);
		}

		public PagerAdapter? Adapter {
			get => GetObject<PagerAdapter> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAdapter.()Landroidx/viewpager/widget/PagerAdapter;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value?.Handle ?? IntPtr.Zero);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAdapter.(Landroidx/viewpager/widget/PagerAdapter;)V", this, __args);
			}
		}

		public int CurrentItem {
			get => _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCurrentItem.()I", this, null);
			set {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCurrentItem.(I)V", this, __args);
			}
		}
	}
}

namespace Kotlin.Jvm.Internal {
	[Register ("kotlin/jvm/internal/DefaultConstructorMarker", DoNotGenerateAcw = true)]
	public sealed class DefaultConstructorMarker : Java.Lang.Object {
		internal DefaultConstructorMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
