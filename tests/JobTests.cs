/*
 * Drives the bound dots indicator along the paths an app takes. It covers construction, attaching
 * a ViewPager, page and page-count changes, restyling, and the reverse direction where Java
 * implements the pager or the indicator and C# calls in. TestIndicator's Calls list shows which
 * overrides Java invoked and in what order. Expected pixel sizes are the style's dp values
 * multiplied by the context density.
 */
using System;
using System.Linq;
using Android.Runtime;
using Android.Views;
using Com.Solnerex.Viewpagerdotsindicator;
using Xunit;

namespace Tests;

/// <summary>One test a job of the binding, as an app uses it.</summary>
public class JobTests {
	static readonly BaseDotsIndicator.Type Spring = BaseDotsIndicator.Type.Spring!;

	/// <summary>
	/// Spring's default size of 16 and spacing of 4 (see TypesComeFromJava), times density 2, give
	/// 32 and 8. Default's spacing of 8 would give 16, so these values show that the override's
	/// type was used.
	/// </summary>
	[Fact]
	public void ConstructingAsksTheManagedTypeForTheDefaults ()
	{
		var indicator = new TestIndicator (App.Context (density: 2f));

		Assert.Equal (32f, indicator.Size);
		Assert.Equal (8f, indicator.Spacing);
		Assert.Equal (16f, indicator.CornerRadius);
		Assert.Equal (BaseDotsIndicator.DefaultPointColor, indicator.DotsColor);
		Assert.True (indicator.DotsClickable);
	}

	[Fact]
	public void ConstructingWithLayoutAttributesReadsTheDotAttributes ()
	{
		int [] ids = Spring.GetStyleableId ();
		var attrs = Android.Util.Xml.AsAttributeSet (
			new [] { ids [Spring.DotsColorId], ids [Spring.DotsSizeId], ids [Spring.DotsSpacingId], ids [Spring.DotsCornerRadiusId], ids [Spring.DotsClickableId] },
			new [] { "#FF0000", "10dp", "3px", "2dp", "false" })!;

		var indicator = new TestIndicator (App.Context (density: 2f), attrs);
		Assert.Equal (unchecked ((int) 0xFFFF0000), indicator.DotsColor);
		// At density 2, 10dp gives 20, 3px stays 3 and 2dp gives 4, and the six-digit colour gains
		// a full alpha byte.
		Assert.Equal (20f, indicator.Size);
		Assert.Equal (3f, indicator.Spacing);
		Assert.Equal (4f, indicator.CornerRadius);
		Assert.False (indicator.DotsClickable);

		// Only the colour is set, and its alpha byte is kept; every other attribute falls back to
		// the Spring defaults.
		var partial = Android.Util.Xml.AsAttributeSet (new [] { ids [Spring.DotsColorId] }, new [] { "#80112233" })!;
		indicator = new TestIndicator (App.Context (density: 2f), partial, 0);
		Assert.Equal (unchecked ((int) 0x80112233), indicator.DotsColor);
		Assert.Equal (32f, indicator.Size);
		Assert.Equal (16f, indicator.CornerRadius);
		Assert.True (indicator.DotsClickable);
	}

	[Fact]
	public void SetViewPagerAddsAndColoursADotPerPageAndRegistersTheHelper ()
	{
		var indicator = new TestIndicator (App.Context ());
		indicator.SetViewPager (App.Pager (3));

		// Every dot is added before any is coloured, and the listener is built once, last.
		Assert.Equal (new [] { "AddDot 0", "AddDot 1", "AddDot 2", "RefreshDotColor 0", "RefreshDotColor 1", "RefreshDotColor 2", "BuildOnPageChangedListener" }, indicator.Calls);
		Assert.Equal (3, indicator.DotViews.Count);
		Assert.Equal (3, indicator.ChildCount);
	}

	[Fact]
	public void SelectedPagesReachTheHelperAndThePagerMovesTheViewPager ()
	{
		var indicator = new TestIndicator (App.Context ());
		var viewPager = App.Pager (4);
		indicator.SetViewPager (viewPager);

		// A change made on the ViewPager reaches the helper, and a move made through the Pager
		// wrapper changes the ViewPager and reaches the helper too.
		viewPager.CurrentItem = 2;
		indicator.Pager!.SetCurrentItem (1, false);

		Assert.Equal (1, viewPager.CurrentItem);
		Assert.Equal (new [] { 2, 1 }, indicator.Helper.Scrolled);

		var next = App.Pager (4);
		// Attaching a second pager detaches the helper from the first, so the old pager's change
		// to 3 is not recorded, but 0 on the new one is.
		indicator.SetViewPager (next);
		viewPager.CurrentItem = 3;
		next.CurrentItem = 0;
		Assert.Equal (new [] { 2, 1, 0 }, indicator.Helper.Scrolled);
	}

	[Fact]
	public void RefreshDotsFollowsThePageCount ()
	{
		var indicator = new TestIndicator (App.Context ());
		var viewPager = App.Pager (3);
		indicator.SetViewPager (viewPager);
		var adapter = (TestAdapter) viewPager.Adapter!;

		adapter.Pages = 5;
		indicator.Calls.Clear ();
		indicator.RefreshDots ();
		// Growing from 3 to 5 pages adds only indexes 3 and 4, and only the leading calls are
		// checked because colouring calls follow.
		Assert.Equal (new [] { "AddDot 3", "AddDot 4" }, indicator.Calls.GetRange (0, 2));
		Assert.Equal (5, indicator.DotViews.Count);

		adapter.Pages = 2;
		indicator.Calls.Clear ();
		indicator.RefreshDots ();
		// Shrinking to 2 removes from the end, highest index first.
		Assert.Equal (new [] { "RemoveDot 4", "RemoveDot 3", "RemoveDot 2" }, indicator.Calls.GetRange (0, 3));
		Assert.Equal (2, indicator.DotViews.Count);
		Assert.Equal (2, indicator.ChildCount);
	}

	[Fact]
	public void RestylingRecoloursTheDotsAndJavaKeepsTheStyle ()
	{
		var indicator = new TestIndicator (App.Context ());
		indicator.SetViewPager (App.Pager (2));

		indicator.Calls.Clear ();
		indicator.DotsColor = 0x123456;
		Assert.Equal (new [] { "RefreshDotColor 0", "RefreshDotColor 1" }, indicator.Calls);
		Assert.Equal (0x123456, indicator.DotsColor);

		indicator.Calls.Clear ();
#pragma warning disable CS0618
		// SetPointsColor is obsolete, hence the suppressed warning, but it recolours every dot the
		// same way and writes DotsColor.
		indicator.SetPointsColor (0x654321);
#pragma warning restore CS0618
		Assert.Equal (new [] { "RefreshDotColor 0", "RefreshDotColor 1" }, indicator.Calls);
		Assert.Equal (0x654321, indicator.DotsColor);

		indicator.Size = 5f;
		indicator.Spacing = 6f;
		indicator.CornerRadius = 7f;
		indicator.DotsClickable = false;
		Assert.Equal ((5f, 6f, 7f, false), (indicator.Size, indicator.Spacing, indicator.CornerRadius, indicator.DotsClickable));
	}

	/// <summary>
	/// A pager implemented in C#, whose members Java calls through the IPager interface, logging
	/// each listener call.
	/// </summary>
	class TestPager : Java.Lang.Object, BaseDotsIndicator.IPager {
		public readonly System.Collections.Generic.List<string> Calls = new ();
		public int Count => 2;
		public int CurrentItem => 0;
		public bool IsEmpty => false;
		public bool IsNotEmpty => true;
		public void AddOnPageChangeListener (OnPageChangeListenerHelper? helper) => Calls.Add ($"Add {helper is TestHelper}");
		public void RemoveOnPageChangeListener () => Calls.Add ("Remove");
		public void SetCurrentItem (int item, bool smoothScroll) => Calls.Add ($"SetCurrentItem {item} {smoothScroll}");
	}

	[Fact]
	public void AManagedPagerDrivesRefreshDots ()
	{
		var indicator = new TestIndicator (App.Context ());
		var pager = new TestPager ();
		indicator.Pager = pager;
		// With this pager's Count of 2, RefreshDots adds and colours two dots and then swaps the
		// listener, removing the old one before adding the helper.
		indicator.RefreshDots ();

		// Reading Pager back gives the same managed object.
		Assert.Same (pager, indicator.Pager);
		Assert.Equal (new [] { "AddDot 0", "AddDot 1", "RefreshDotColor 0", "RefreshDotColor 1", "BuildOnPageChangedListener" }, indicator.Calls);
		Assert.Equal (new [] { "Remove", "Add True" }, pager.Calls);
	}

	[Fact]
	public void TheJavaPagerWorksFromCSharp ()
	{
		var indicator = new TestIndicator (App.Context ());
		var viewPager = App.Pager (3);
		indicator.SetViewPager (viewPager);
		var pager = indicator.Pager!;

		Assert.Equal ("IPagerInvoker", ((object) pager).GetType ().Name);
		Assert.Equal (3, pager.Count);
		Assert.False (pager.IsEmpty);
		Assert.True (pager.IsNotEmpty);
		// Moving the Java pager to 2 also reaches the attached helper.
		pager.SetCurrentItem (2, true);
		Assert.Equal (2, pager.CurrentItem);

		pager.RemoveOnPageChangeListener ();
		var other = new TestHelper ();
		pager.AddOnPageChangeListener (other);
		// After the swap, only the new listener hears the change to 1.
		viewPager.CurrentItem = 1;
		Assert.Equal (new [] { 2 }, indicator.Helper.Scrolled);
		Assert.Equal (new [] { 1 }, other.Scrolled);

		((TestAdapter) viewPager.Adapter!).Pages = 0;
		// Emptiness is read live from the adapter, so dropping the count to 0 flips both answers.
		Assert.True (pager.IsEmpty);
		Assert.False (pager.IsNotEmpty);
	}

	[Fact]
	public unsafe void AnIndicatorThatJavaMadeReachesItsJavaCode ()
	{
		// Builds the indicator on the Java side through JNI: it finds the class, runs its Context
		// constructor and then takes over the local reference.
		var cls = JNIEnv.FindClass ("test/JavaDotsIndicator");
		var context = App.Context ();
		var arg = new JValue (context.Handle);
		var handle = JNIEnv.NewObject (cls, JNIEnv.GetMethodID (cls, "<init>", "(Landroid/content/Context;)V"), &arg);
		var indicator = Java.Lang.Object.GetObject<BaseDotsIndicator> (handle, JniHandleOwnership.TransferLocalRef)!;

		// No managed subclass exists for this Java class, so an invoker wraps it. The cast to
		// object picks System.Object.GetType over the indicator's GetType, which returns the
		// style.
		Assert.Equal ("BaseDotsIndicatorInvoker", ((object) indicator).GetType ().Name);
		Assert.Same (BaseDotsIndicator.Type.Worm, indicator.GetType ());
		indicator.AddDot (1);
		indicator.RemoveDot (0);
		indicator.RefreshDotColor (2);
		indicator.BuildOnPageChangedListener ()!.OnPageScrolled (3, 0.5f);
		// Each call ran the Java implementation, which logs it into its own toString.
		Assert.Equal ("addDot 1;removeDot 0;refreshDotColor 2;buildOnPageChangedListener;onPageScrolled 3;", indicator.ToString ());
	}

	[Fact]
	public void TypesComeFromJava ()
	{
		var values = BaseDotsIndicator.Type.Values ()!;
		Assert.Equal (new [] { BaseDotsIndicator.Type.Default, Spring, BaseDotsIndicator.Type.Worm }, values);
		Assert.Equal ("WORM", BaseDotsIndicator.Type.Worm!.ToString ());
		Assert.Same (Spring, BaseDotsIndicator.Type.ValueOf ("SPRING"));
		Assert.Equal ((16f, 8f), (values [0].DefaultSize, values [0].DefaultSpacing));
		Assert.Equal ((16f, 4f), (Spring.DefaultSize, Spring.DefaultSpacing));
		Assert.Equal (5, Spring.GetStyleableId ().Length);
		// The five attribute indexes are a permutation of 0 to 4, one for each styleable id.
		Assert.Equal (new [] { 0, 1, 2, 3, 4 }, new [] { Spring.DotsColorId, Spring.DotsSizeId, Spring.DotsSpacingId, Spring.DotsCornerRadiusId, Spring.DotsClickableId }.Order ());
		Assert.NotEqual (Spring.GetStyleableId () [Spring.DotsColorId], BaseDotsIndicator.Type.Worm.GetStyleableId () [BaseDotsIndicator.Type.Worm.DotsSizeId]);
	}

	[Fact]
	public void HelpersServeSubclasses ()
	{
		var context = App.Context (density: 1.5f);
		var indicator = new TestIndicator (context);
		// At density 1.5, 10dp gives 15 and 3dp gives 4.5.
		Assert.Equal (15, indicator.ToPx (10));
		Assert.Equal (4.5f, indicator.ToPxF (3f));
		Assert.Equal (App.Primary, indicator.GetThemePrimaryColor (context));
		// The colour comes from the context that is passed in, not from the one the indicator was
		// built with.
		Assert.Equal (0x7F00FF00, indicator.GetThemePrimaryColor (new Android.App.Application (1f, 0x7F00FF00)));

		var view = new View (context);
		indicator.SetWidth (view, 40);
		Assert.Equal (40, view.LayoutParameters!.Width);
		// A second call replaces the width on the layout parameters that the first call set.
		indicator.SetWidth (view, 50);
		Assert.Equal (50, view.LayoutParameters!.Width);

		Assert.True (indicator.Empty (App.Pager (0)));
		Assert.False (indicator.NotEmpty (App.Pager (0)));
		Assert.True (indicator.NotEmpty (App.Pager (1)));

		indicator.Add (2);
		indicator.Recolour ();
		// AddDots and RefreshDotsColors run the overrides but, unlike SetViewPager, build no
		// listener.
		Assert.Equal (new [] { "AddDot 0", "AddDot 1", "RefreshDotColor 0", "RefreshDotColor 1" }, indicator.Calls);
		Assert.IsType<View> (indicator.DotViews [1]);
		Assert.True (indicator.IsInBounds (indicator.DotViews, 1));
	}

	[Fact]
	public void TheGradientDrawableKeepsItsColour ()
	{
		var drawable = new DotsGradientDrawable ();
		drawable.SetColor (0x11223344);
		Assert.Equal (0x11223344, drawable.CurrentColor);
	}
}
