using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the current scene index as the level label.
/// </summary>
public class LevelNumber : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // This is the build index, not a level count, so it shows 0 for the first scene.
        GetComponent<Text>().text = Application.loadedLevel.ToString();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
