// Stand-in for the Google Analytics plug-in: GAv3Tracker only links it.
using UnityEngine;

public class GoogleAnalyticsV4 : MonoBehaviour {}
