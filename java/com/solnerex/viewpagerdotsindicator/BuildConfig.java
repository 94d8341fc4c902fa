package com.solnerex.viewpagerdotsindicator;

public final class BuildConfig {
	public static final boolean DEBUG = false;
	public static final String LIBRARY_PACKAGE_NAME = "com.solnerex.viewpagerdotsindicator";
	public static final String BUILD_TYPE = "release";
}
