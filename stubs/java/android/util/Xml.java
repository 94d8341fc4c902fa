// Stand-in for Android's android.util.Xml.
package android.util;

public class Xml {
	/** Stand-in only: the attributes that layout inflation would hand over, as attribute ids and value texts. */
	public static AttributeSet asAttributeSet(final int[] ids, final String[] values) {
		return new AttributeSet() {
			public int getAttributeCount() {
				return ids.length;
			}

			public int getAttributeNameResource(int index) {
				return ids[index];
			}

			public String getAttributeValue(int index) {
				return values[index];
			}
		};
	}
}
