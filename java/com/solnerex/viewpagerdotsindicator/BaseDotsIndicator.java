package com.solnerex.viewpagerdotsindicator;

import android.content.Context;
import android.content.res.TypedArray;
import android.graphics.Color;
import android.util.AttributeSet;
import android.util.TypedValue;
import android.view.View;
import android.view.ViewGroup;
import android.widget.FrameLayout;
import androidx.viewpager.widget.PagerAdapter;
import androidx.viewpager.widget.ViewPager;
import java.util.ArrayList;
import kotlin.jvm.internal.DefaultConstructorMarker;

/** The dots indicator abstract class: one dot per page of a pager, drawn by the subclass. */
public abstract class BaseDotsIndicator extends FrameLayout {
	public static final Companion Companion = new Companion(null);
	public static final int DEFAULT_POINT_COLOR = Color.CYAN;

	public enum Type {
		DEFAULT(16f, 8f, R.styleable.DotsIndicator, R.styleable.DotsIndicator_dotsColor, R.styleable.DotsIndicator_dotsSize,
				R.styleable.DotsIndicator_dotsSpacing, R.styleable.DotsIndicator_dotsCornerRadius, R.styleable.DotsIndicator_dotsClickable),
		SPRING(16f, 4f, R.styleable.SpringDotsIndicator, R.styleable.SpringDotsIndicator_dotsColor, R.styleable.SpringDotsIndicator_dotsSize,
				R.styleable.SpringDotsIndicator_dotsSpacing, R.styleable.SpringDotsIndicator_dotsCornerRadius, R.styleable.SpringDotsIndicator_dotsClickable),
		WORM(16f, 4f, R.styleable.WormDotsIndicator, R.styleable.WormDotsIndicator_dotsColor, R.styleable.WormDotsIndicator_dotsSize,
				R.styleable.WormDotsIndicator_dotsSpacing, R.styleable.WormDotsIndicator_dotsCornerRadius, R.styleable.WormDotsIndicator_dotsClickable);

		private final float defaultSize;
		private final float defaultSpacing;
		private final int[] styleableId;
		private final int dotsColorId;
		private final int dotsSizeId;
		private final int dotsSpacingId;
		private final int dotsCornerRadiusId;
		private final int dotsClickableId;

		Type(float defaultSize, float defaultSpacing, int[] styleableId, int dotsColorId, int dotsSizeId, int dotsSpacingId,
				int dotsCornerRadiusId, int dotsClickableId) {
			this.defaultSize = defaultSize;
			this.defaultSpacing = defaultSpacing;
			this.styleableId = styleableId;
			this.dotsColorId = dotsColorId;
			this.dotsSizeId = dotsSizeId;
			this.dotsSpacingId = dotsSpacingId;
			this.dotsCornerRadiusId = dotsCornerRadiusId;
			this.dotsClickableId = dotsClickableId;
		}

		public float getDefaultSize() {
			return defaultSize;
		}

		public float getDefaultSpacing() {
			return defaultSpacing;
		}

		public int[] getStyleableId() {
			return styleableId;
		}

		public int getDotsColorId() {
			return dotsColorId;
		}

		public int getDotsSizeId() {
			return dotsSizeId;
		}

		public int getDotsSpacingId() {
			return dotsSpacingId;
		}

		public int getDotsCornerRadiusId() {
			return dotsCornerRadiusId;
		}

		public int getDotsClickableId() {
			return dotsClickableId;
		}
	}

	/** What the indicator needs of the pager that it follows. */
	public interface Pager {
		boolean isNotEmpty();

		int getCurrentItem();

		boolean isEmpty();

		int getCount();

		void setCurrentItem(int item, boolean smoothScroll);

		void removeOnPageChangeListener();

		void addOnPageChangeListener(OnPageChangeListenerHelper onPageChangeListenerHelper);
	}

	public static final class Companion {
		private Companion() {
		}

		public Companion(DefaultConstructorMarker marker) {
			this();
		}
	}

	protected ArrayList<View> dots = new ArrayList<>();
	private Pager pager;
	private int dotsColor;
	private float dotsSize;
	private float dotsCornerRadius;
	private float dotsSpacing;
	private boolean dotsClickable;

	public BaseDotsIndicator(Context context) {
		this(context, null);
	}

	public BaseDotsIndicator(Context context, AttributeSet attrs) {
		this(context, attrs, 0);
	}

	public BaseDotsIndicator(Context context, AttributeSet attrs, int defStyleAttr) {
		super(context, attrs, defStyleAttr);
		Type type = getType();
		float size = dpToPxF(type.getDefaultSize());
		float spacing = dpToPxF(type.getDefaultSpacing());
		dotsSize = size;
		dotsSpacing = spacing;
		dotsCornerRadius = size / 2;
		dotsColor = DEFAULT_POINT_COLOR;
		dotsClickable = true;
		if (attrs != null) {
			TypedArray a = context.obtainStyledAttributes(attrs, type.getStyleableId());
			dotsColor = a.getColor(type.getDotsColorId(), DEFAULT_POINT_COLOR);
			dotsSize = a.getDimension(type.getDotsSizeId(), size);
			dotsCornerRadius = a.getDimension(type.getDotsCornerRadiusId(), size / 2);
			dotsSpacing = a.getDimension(type.getDotsSpacingId(), spacing);
			dotsClickable = a.getBoolean(type.getDotsClickableId(), true);
			a.recycle();
		}
	}

	public abstract void addDot(int index);

	public abstract void removeDot(int index);

	public abstract void refreshDotColor(int index);

	public abstract Type getType();

	public abstract OnPageChangeListenerHelper buildOnPageChangedListener();

	public int getDotsColor() {
		return dotsColor;
	}

	public void setDotsColor(int dotsColor) {
		this.dotsColor = dotsColor;
		refreshDotsColors();
	}

	/** @deprecated Use {@link #setDotsColor(int)}. */
	@Deprecated
	public void setPointsColor(int color) {
		setDotsColor(color);
	}

	protected float getDotsSize() {
		return dotsSize;
	}

	protected void setDotsSize(float dotsSize) {
		this.dotsSize = dotsSize;
	}

	protected float getDotsCornerRadius() {
		return dotsCornerRadius;
	}

	protected void setDotsCornerRadius(float dotsCornerRadius) {
		this.dotsCornerRadius = dotsCornerRadius;
	}

	protected float getDotsSpacing() {
		return dotsSpacing;
	}

	protected void setDotsSpacing(float dotsSpacing) {
		this.dotsSpacing = dotsSpacing;
	}

	public boolean getDotsClickable() {
		return dotsClickable;
	}

	public void setDotsClickable(boolean dotsClickable) {
		this.dotsClickable = dotsClickable;
	}

	public Pager getPager() {
		return pager;
	}

	public void setPager(Pager pager) {
		this.pager = pager;
	}

	protected void addDots(int count) {
		int first = dots.size();
		for (int i = 0; i < count; i++)
			addDot(first + i);
	}

	protected void refreshDotsColors() {
		for (int i = 0; i < dots.size(); i++)
			refreshDotColor(i);
	}

	public void refreshDots() {
		if (pager == null)
			return;
		int count = pager.getCount();
		if (dots.size() < count)
			addDots(count - dots.size());
		for (int i = dots.size() - 1; i >= count; i--)
			removeDot(i);
		refreshDotsColors();
		pager.removeOnPageChangeListener();
		OnPageChangeListenerHelper listener = buildOnPageChangedListener();
		if (listener != null)
			pager.addOnPageChangeListener(listener);
	}

	public void setViewPager(final ViewPager viewPager) {
		if (viewPager.getAdapter() == null)
			throw new IllegalStateException("The ViewPager needs an adapter before the dots indicator can follow it");
		if (pager != null)
			pager.removeOnPageChangeListener();
		pager = new Pager() {
			private ViewPager.OnPageChangeListener listener;

			public boolean isNotEmpty() {
				return BaseDotsIndicator.this.isNotEmpty(viewPager);
			}

			public int getCurrentItem() {
				return viewPager.getCurrentItem();
			}

			public boolean isEmpty() {
				return BaseDotsIndicator.this.isEmpty(viewPager);
			}

			public int getCount() {
				PagerAdapter adapter = viewPager.getAdapter();
				return adapter == null ? 0 : adapter.getCount();
			}

			public void setCurrentItem(int item, boolean smoothScroll) {
				viewPager.setCurrentItem(item, smoothScroll);
			}

			public void removeOnPageChangeListener() {
				if (listener != null)
					viewPager.removeOnPageChangeListener(listener);
				listener = null;
			}

			public void addOnPageChangeListener(final OnPageChangeListenerHelper helper) {
				listener = new ViewPager.OnPageChangeListener() {
					public void onPageScrolled(int position, float positionOffset, int positionOffsetPixels) {
						helper.onPageScrolled(position, positionOffset);
					}

					public void onPageSelected(int position) {
					}

					public void onPageScrollStateChanged(int state) {
					}
				};
				viewPager.addOnPageChangeListener(listener);
			}
		};
		refreshDots();
	}

	protected boolean isEmpty(ViewPager viewPager) {
		PagerAdapter adapter = viewPager.getAdapter();
		return adapter == null || adapter.getCount() == 0;
	}

	protected boolean isNotEmpty(ViewPager viewPager) {
		return !isEmpty(viewPager);
	}

	public <T> boolean isInBounds(ArrayList<T> list, int index) {
		return index >= 0 && index < list.size();
	}

	protected int dpToPx(int dp) {
		return (int) (dp * getResources().getDisplayMetrics().density);
	}

	protected float dpToPxF(float dp) {
		return dp * getResources().getDisplayMetrics().density;
	}

	public int getThemePrimaryColor(Context context) {
		TypedValue value = new TypedValue();
		context.getTheme().resolveAttribute(android.R.attr.colorPrimary, value, true);
		return value.data;
	}

	public void setWidth(View view, int width) {
		ViewGroup.LayoutParams params = view.getLayoutParams();
		if (params == null)
			params = new ViewGroup.LayoutParams(width, ViewGroup.LayoutParams.WRAP_CONTENT);
		params.width = width;
		view.setLayoutParams(params);
		view.requestLayout();
	}
}
