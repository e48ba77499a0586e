using UnityEngine;

/// <summary>
/// Start and Update are empty, so this component currently does nothing per frame.
/// </summary>
public class GCManager : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
	}
}
