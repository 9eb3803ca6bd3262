using UnityEngine;

/// <summary>
/// The menu scene's button handler.
/// </summary>
public class MainMenuHandler : MonoBehaviour
{
	public static MainMenuHandler Instance;

	void Awake()
	{
		Instance = this;
	}

	public void OnButtonClick(string buttonName)
	{
		// Scene N is level N.
		if(buttonName == "BtnGoToDogSelection")
		{
			Application.LoadLevel(PlayerPrefs.GetInt(GameDataBase.SelectedLevelNumber));
		}
	}
}
