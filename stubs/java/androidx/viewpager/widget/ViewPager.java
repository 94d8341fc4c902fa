// Stand-in for AndroidX's androidx.viewpager.widget.ViewPager: setting the current item stands in for a swipe.
package androidx.viewpager.widget;

import android.content.Context;
import android.view.ViewGroup;
import java.util.ArrayList;

public class ViewPager extends ViewGroup {
	private final ArrayList<OnPageChangeListener> listeners = new ArrayList<>();
	private PagerAdapter adapter;
	private int currentItem;

	public ViewPager(Context context) {
		super(context);
	}

	public PagerAdapter getAdapter() {
		return adapter;
	}

	public void setAdapter(PagerAdapter adapter) {
		this.adapter = adapter;
	}

	public int getCurrentItem() {
		return currentItem;
	}

	public void setCurrentItem(int item) {
		setCurrentItem(item, true);
	}

	public void setCurrentItem(int item, boolean smoothScroll) {
		currentItem = item;
		for (OnPageChangeListener listener : new ArrayList<>(listeners)) {
			listener.onPageScrolled(item, 0f, 0);
			listener.onPageSelected(item);
		}
	}

	public void addOnPageChangeListener(OnPageChangeListener listener) {
		listeners.add(listener);
	}

	public void removeOnPageChangeListener(OnPageChangeListener listener) {
		listeners.remove(listener);
	}

	public interface OnPageChangeListener {
		void onPageScrolled(int position, float positionOffset, int positionOffsetPixels);

		void onPageSelected(int position);

		void onPageScrollStateChanged(int state);
	}
}
