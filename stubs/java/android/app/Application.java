// Stand-in for Android's android.app.Application: the device's screen density and the app theme's colorPrimary.
package android.app;

import android.content.Context;
import android.content.res.Resources;

public class Application extends Context {
	private final Resources resources;

	/** Stand-in only: a Context for a device of this screen density, with this theme colorPrimary. */
	public Application(float density, int colorPrimary) {
		resources = new Resources(density, colorPrimary);
	}

	@Override
	public Resources getResources() {
		return resources;
	}

	@Override
	public Resources.Theme getTheme() {
		return resources.theme;
	}
}
