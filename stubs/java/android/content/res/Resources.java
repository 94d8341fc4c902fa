// Stand-in for Android's android.content.res.Resources, with its nested Theme.
package android.content.res;

import android.util.AttributeSet;
import android.util.DisplayMetrics;
import android.util.TypedValue;
import java.util.HashMap;
import java.util.Map;

public class Resources {
	private final DisplayMetrics metrics = new DisplayMetrics();
	/** Stand-in only: the app theme. */
	public final Theme theme = new Theme();

	/** Stand-in only: resources of a device of this screen density, with this theme colorPrimary. */
	public Resources(float density, int colorPrimary) {
		metrics.density = density;
		theme.values.put(android.R.attr.colorPrimary, colorPrimary);
	}

	public DisplayMetrics getDisplayMetrics() {
		return metrics;
	}

	public final class Theme {
		private final Map<Integer, Integer> values = new HashMap<>();

		public boolean resolveAttribute(int resid, TypedValue outValue, boolean resolveRefs) {
			Integer value = values.get(resid);
			if (value == null)
				return false;
			outValue.data = value;
			return true;
		}

		public TypedArray obtainStyledAttributes(AttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) {
			String[] found = new String[attrs.length];
			for (int i = 0; i < attrs.length; i++)
				for (int j = 0; set != null && j < set.getAttributeCount(); j++)
					if (set.getAttributeNameResource(j) == attrs[i])
						found[i] = set.getAttributeValue(j);
			return new TypedArray(found, metrics.density);
		}
	}
}
