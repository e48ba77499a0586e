/*
 * Unity component that holds a GoogleAnalyticsV4 reference; its Start and Update methods are
 * empty.
 */
using UnityEngine;

public class GAv3Tracker : MonoBehaviour 
{
	public GoogleAnalyticsV4 gAV3;

	void Start()
	{
	}

	void Update()
	{
	}
}
