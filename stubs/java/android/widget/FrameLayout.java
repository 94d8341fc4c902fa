// Stand-in for Android's android.widget.FrameLayout.
package android.widget;

import android.content.Context;
import android.util.AttributeSet;
import android.view.ViewGroup;

public class FrameLayout extends ViewGroup {
	public FrameLayout(Context context, AttributeSet attrs, int defStyleAttr) {
		super(context);
	}
}
