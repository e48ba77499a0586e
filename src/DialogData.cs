/*
 * Asset holding a dialog id, an IE number and one-shot and triggered flags.
 */
using UnityEngine;

[System.Serializable]
public class DialogData : ScriptableObject {
	public int id;
	public int IE;
	public bool isOneShot;
	public bool isTriggered;
}
