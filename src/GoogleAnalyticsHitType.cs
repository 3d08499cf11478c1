/*
 * Declares eight named hit kinds, from page views to timing measurements.
 */
using UnityEngine;

public enum GoogleAnalyticsHitType {
	PAGEVIEW,
	APPVIEW,
	EVENT,
	TRANSACTION,
	ITEM,
	SOCIAL,
	EXCEPTION,
	TIMING
}
