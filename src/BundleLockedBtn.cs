/*
 * Declares an empty behaviour that adds nothing beyond MonoBehaviour.
 */
using UnityEngine;

public class BundleLockedBtn : MonoBehaviour {}
