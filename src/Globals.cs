/*
 * Reads and writes saved integers through PlayerPrefs. An upgrade's value is keyed by its enum
 * name, beside fixed keys for the total score and the life count.
 */
using UnityEngine;

/// <summary>
/// Saved upgrades and totals, kept in PlayerPrefs.
/// </summary>
public class Globals
{
	public enum Upgrade
	{
		MAX_LIVES,
	}

	public static int getIntValue(Upgrade upgrade, int defaultValue)
	{
		return PlayerPrefs.GetInt(upgrade.ToString(), defaultValue);
	}

	public static void setTotalScore(int totalScore)
	{
		PlayerPrefs.SetInt("TOTAL_SCORE", totalScore);
	}

	public static int getTotalScore(int defaultValue)
	{
		return PlayerPrefs.GetInt("TOTAL_SCORE", defaultValue);
	}

	public static void setNomLives(int nomLives)
	{
		PlayerPrefs.SetInt("NOM_LIVES", nomLives);
	}
}
