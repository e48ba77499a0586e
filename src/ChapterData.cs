/*
 * Asset describing one chapter: logo placement, ambiance and title clips, starting venue, name,
 * letter text and walkthrough address.
 */
using UnityEngine;

[System.Serializable]
public class ChapterData : ScriptableObject {
	public int id;
	public string idSprite;
	public Vector3 logoPosition;

	public AudioClip ambianceMusic;
	public AudioClip titleMusic;

	public int startVenue;
	public string _name;

	public string letterText;
	public string urlWalkthrough;
}
