// Stand-in for AndroidX's androidx.viewpager.widget.PagerAdapter.
package androidx.viewpager.widget;

public abstract class PagerAdapter {
	public abstract int getCount();
}
