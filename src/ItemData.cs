/*
 * Asset describing an item: four behavior flags off by default, a sound name, a parent item and
 * component items.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class ItemData : ScriptableObject {
	public int id;
	public string _name;

	public bool hasHelp = false;
	public bool isReusable = false;
	public bool isStackable = false;
	public bool isZoomable = false;
	
	public string Sound;
	/// <summary>
	/// Nothing here keeps partOf and components consistent with each other.
	/// </summary>
	public ItemData partOf;

	public List<ItemData> components;
}
