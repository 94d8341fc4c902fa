// Stand-in for Android's android.content.Context.
package android.content;

import android.content.res.Resources;
import android.content.res.TypedArray;
import android.util.AttributeSet;

public abstract class Context {
	public abstract Resources getResources();

	public abstract Resources.Theme getTheme();

	public final TypedArray obtainStyledAttributes(AttributeSet set, int[] attrs) {
		return getTheme().obtainStyledAttributes(set, attrs, 0, 0);
	}
}
