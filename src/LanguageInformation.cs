/*
 * Plain serializable record, not an asset, for one language: identifiers, two flag texture names,
 * text.
 */
using UnityEngine;

[System.Serializable]
public class LanguageInformation {
	public int id;
	public string identifier;
	public string flagTextureName;
	public string flagTextureNameSelected;
	public string text;
}
