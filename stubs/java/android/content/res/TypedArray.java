// Stand-in for Android's android.content.res.TypedArray: the attribute values as their text.
package android.content.res;

public class TypedArray {
	private final String[] values;
	private final float density;

	TypedArray(String[] values, float density) {
		this.values = values;
		this.density = density;
	}

	public int getColor(int index, int defValue) {
		String v = values[index];
		if (v == null)
			return defValue;
		long argb = Long.parseLong(v.substring(1), 16);
		return (int) (v.length() == 7 ? argb | 0xFF000000L : argb);
	}

	public float getDimension(int index, float defValue) {
		String v = values[index];
		if (v == null)
			return defValue;
		float n = Float.parseFloat(v.substring(0, v.length() - 2));
		return v.endsWith("dp") ? n * density : n;
	}

	public boolean getBoolean(int index, boolean defValue) {
		return values[index] == null ? defValue : Boolean.parseBoolean(values[index]);
	}

	public void recycle() {
	}
}
