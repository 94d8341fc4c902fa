// Stand-in for Android's android.view.View: a context, a background and layout params.
package android.view;

import android.content.Context;
import android.content.res.Resources;
import android.graphics.drawable.Drawable;

public class View {
	private final Context context;
	private Drawable background;
	private ViewGroup.LayoutParams layoutParams;

	public View(Context context) {
		this.context = context;
	}

	public Context getContext() {
		return context;
	}

	public Resources getResources() {
		return context.getResources();
	}

	public Drawable getBackground() {
		return background;
	}

	public void setBackground(Drawable background) {
		this.background = background;
	}

	public ViewGroup.LayoutParams getLayoutParams() {
		return layoutParams;
	}

	public void setLayoutParams(ViewGroup.LayoutParams params) {
		layoutParams = params;
	}

	public void requestLayout() {
	}
}
