using UnityEngine;

/// <summary>
/// Project-wide asset of default strings: two text color tags, the main-menu music clip name and an
/// ebook music override.
/// </summary>
public class ProjectStaticData : ScriptableObject {
	public string colorForNewWord = "[c85000]";
	public string colorText = "[FFFFFF]";

	public string mainMenuAudioClipName = "Theme01_Loop";
	public string overrideEbookAudioClipName = string.Empty; 

	public string facebookLink = "http://www.facebook.com/galvevel";
}
