// Stand-in for Android's android.view.ViewGroup: it keeps its children.
package android.view;

import android.content.Context;
import java.util.ArrayList;

public abstract class ViewGroup extends View {
	private final ArrayList<View> children = new ArrayList<>();

	public ViewGroup(Context context) {
		super(context);
	}

	public void addView(View child) {
		children.add(child);
	}

	public void removeView(View view) {
		children.remove(view);
	}

	public int getChildCount() {
		return children.size();
	}

	public static class LayoutParams {
		public static final int WRAP_CONTENT = -2;
		public int width;
		public int height;

		public LayoutParams(int width, int height) {
			this.width = width;
			this.height = height;
		}
	}
}
