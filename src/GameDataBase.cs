/*
 * Holds the game's shared settings as static fields of one class: mostly strings equal to their
 * own field names, sound paths under a GameSounds folder, external link strings, and numeric
 * tuning values such as default player stats, step sizes, prices, rewards and timers. Nothing here
 * runs logic. Other code reads the fields through the class name, with no instance needed. No
 * field is const or readonly, so any caller can reassign one at runtime, and later readers in the
 * same process then see the new value.
 */
using UnityEngine;

/// <summary>
/// Declared as a plain class, not a static one, so it can be instantiated, but an instance carries
/// no state because each member is static.
/// </summary>
public class GameDataBase
{
    /// <summary>
    /// Has no initializer, so it starts at 0 until some caller assigns it.
    /// </summary>
    public static int SelectedParking;
    /// <summary>
    /// Left at the default 0, which continues the 1, 2, 3 sequence of the Level_ClearOn_ fields
    /// further down.
    /// </summary>
    public static int Level_ClearOn_0Stars;
    /// <summary>
    /// The link fields are plain strings; opening them is left to whichever code reads them.
    /// </summary>
    public static string FaceBookLink = "https://www.facebook.com/jaltetor/";
    public static string RateUskLink = "https://play.google.com/store/apps/details?id=com.jaltetor.brickout.puzzle.free.game"; 

    public static string MoreGamesLink = "https://play.google.com/store/apps/developer?id=Talsatia";
    /// <summary>
    /// Equals the id query parameter inside RateUskLink, so editing one without the other leaves
    /// the two out of step.
    /// </summary>
    public static string GameBundleID = "com.jaltetor.brickout.puzzle.free.game";
    /// <summary>
    /// From here on, most string fields hold text equal to their own name, so callers can pass the
    /// field instead of retyping the literal.
    /// </summary>
    public static string RaceLaps = "RaceLaps";
    public static string IsSoundOn = "IsSoundOn";

    /// <summary>
    /// Sound entries are relative paths under GameSounds and carry no file extension.
    /// </summary>
    public static string MainmenuSound = "GameSounds/MainmenuSound";
    public static string GameOverSound= "GameSounds/GameOverSound";
    public static string BuyButtonClick = "GameSounds/BuyButtonClick";
    public static string InAppFailSound = "GameSounds/InAppFailSound";
    public static string UpGradeSound = "GameSounds/UpGradeSound";
    public static string InAppDoneSound = "GameSounds/InAppDoneSound";
    public static string CoinSound= "GameSounds/CoinSound";
    public static string FuelPickUp = "GameSounds/FuelPickUp";
    public static string HealthPickUpSound= "GameSounds/HealthPickUpSound";
    public static string NosSound = "GameSounds/NosSound";
    public static string NOSPickupSound= "GameSounds/NOSPickupSound";
    public static string SheildOn = "GameSounds/SheildOn";
    public static string ButtonClickSound = "GameSounds/ButtonClickSound";
    public static string LevelFailSound = "GameSounds/LevelFailSound";
    public static string LevelSuccessSound = "GameSounds/LevelSuccessSound";
    /// <summary>
    /// Holds the same path as MainmenuSound, so both fields name one sound and must be edited
    /// together to stay alike.
    /// </summary>
    public static string MainmenuSoundSound = "GameSounds/MainmenuSound";
    public static string GameStartSound = "GameSounds/GameStartSound";
    public static string ShortTimeAlaram = "GameSounds/ShortTimeAlaram";

    public static string LastLoadedScene = "LastLoadedScene";

    public static string SelectedLevelNumber = "SelectedLevelNumber";
    public static string NextMissionNum = "NextMissionNum";
    public static string LevelCleared = "LevelCleared";
    public static string QualitySetingNo = "QualitySetingNo";
    public static string currentGameAdsCounter = "currentGameAdsCounter";
    public static string SelectedControls = "SelectedControls";

    /// <summary>
    /// Five ad keys, numbered one through five in both name and value.
    /// </summary>
    public static string adOneID = "adOneID";
    public static string adTwoID = "adTwoID";
    public static string adThreeID = "adThreeID";
    public static string adFourID = "adFourID";
    public static string adFiveID = "adFiveID";

    public static string showThreeAds = "showThreeAds";

    public static string videoAdCounter = "videoAdCounter";
    public static string CBEnabled = "CBEnabled";
    public static string ALEnabled = "ALEnabled";
    /// <summary>
    /// Unlike its neighbours, the value differs from the field name, so code that uses UVEnabled
    /// receives the text UAEnabled.
    /// </summary>
    public static string UVEnabled = "UAEnabled";
    public static string LBEnabled = "LBEnabled";
    public static string ADMEnabled = "ADMEnabled";
    public static string LBVEnabled = "LBVEnabled";
    /// <summary>
    /// GameOverCounter1 has its own distinct value and is not an alias of GameOverCounter.
    /// </summary>
    public static string GameOverCounter = "GameOverCounter";
    public static string GameOverCounter1 = "GameOverCounter1";
    /// <summary>
    /// Ends in an underscore where the other keys do not, so any text a caller appends follows
    /// directly after it.
    /// </summary>
    public static string canRate = "CanRate_";
    public static string rateCounter = "rateCounter";
    public static string alertcounterafterno = "alertcounterafterno";
    public static string comparableRateCounter = "comparableRateCounter";

    public static string SOCounter = "SOCounter";

    public static string CanshowCustomPopup = "CanshowCustomPopup";
    public static string custom_popup_url = "custom_popup_url";
    public static string custom_popup_name = "custom_popup_name";
    public static string custom_popup_text = "custom_popup_text";

    public static string RateUs = "RateUs";
    public static string InstalledFirstTime = "InstalledFirstTime";


     //Added for In Game Coins Earning
    public static string CoinsCurrency = "CoinsCurrency";
    public static string EarnedCoinsInThisMission = "EarnedCoinsInThisMission";
    /// <summary>
    /// An amount of 250 as an int, unlike EarnedCoinsInThisMission just above, which is only a key
    /// string.
    /// </summary>
    public static int ThisMissionWinsCoins = 250;

    public static string PlayerScore = "PlayerScore";
    public static int CoinsOnEnemeyCount = 100;
    /// <summary>
    /// The values fall as the rank number rises: 1050, 750, 550. Rewardon1Star to Rewardon3Star
    /// repeat these same three numbers in separate fields, so changing one set leaves the other as
    /// it was.
    /// </summary>
    public static int RaceRank_1 = 1050;
    public static int RaceRank_2 = 750;
    public static int RaceRank_3 = 550;


    
    public static string MusicOff = "MusicOff";
    public static string PlayerSpeed = "PlayerSpeed";
    public static string PlayerStamina = "PlayerStamina";

    //Player 1
    public static float Speed_Default_P1 = 4f;
    /// <summary>
    /// Each player block from P1 to P5 starts from the same defaults: speed 4, stamina 3 and jump
    /// 3, with a step of 0.25 for each stat. The blocks differ only in their upgrade prices.
    /// </summary>
    public static string Speed_P1 = "Speed_P1";
    public static float Speed_P1_inc= .25f;

    public static float Stamina_Default_P1 = 3f;
    public static string Stamina_P1 = "Stamina_P1";
    public static float Stamina_P1_inc = .25f;

    public static float Jump_Default_P1 = 3f;
    public static string Jump_P1 = "Jump_P1";
    public static float Jump_P1_inc = .25f;

    /// <summary>
    /// Bar-fill keys are named per stat and per player, matching the stat keys just above them.
    /// </summary>
    public static string SpeedBarFill_P1 = "SpeedBarFill_P1";
    public static string JumpBarFill_P1 = "JumpBarFill_P1";
    public static string StaminaBarFill_P1 = "StaminaBarFill_P1";

    /// <summary>
    /// Prices rise from player to player. Speed goes 1000, 1500, 2000, 2500, 3000, and stamina goes
    /// from 500 to 2500, both in steps of 500. Jump goes 250, 500, 750, 1000, then rises by 500 to
    /// 1500 for P5.
    /// </summary>
    public static int SpeedPartUpgradePrice_P1 = 1000;
    public static int StaminaPartUpgradePrice_P1 = 500;
    public static int JumpUpgradePrice_P1 = 250;



    //Player 2
    public static float Speed_Default_P2 = 4f;
    public static string Speed_P2 = "Speed_P2";
    public static float Speed_P2_inc = .25f;

    public static float Stamina_Default_P2 = 3f;
    public static string Stamina_P2 = "Stamina_P2";
    public static float Stamina_P2_inc = .25f;

    public static float Jump_Default_P2 = 3f;
    public static string Jump_P2 = "Jump_P2";
    public static float Jump_P2_inc = .25f;

    public static string SpeedBarFill_P2 = "SpeedBarFill_P2";
    public static string JumpBarFill_P2 = "JumpBarFill_P2";
    public static string StaminaBarFill_P2 = "StaminaBarFill_P2";

    public static int SpeedPartUpgradePrice_P2 = 1500;
    public static int StaminaPartUpgradePrice_P2 = 1000;
    public static int JumpUpgradePrice_P2 = 500;

    //Player 3
    public static float Speed_Default_P3 = 4f;
    public static string Speed_P3 = "Speed_P3";
    public static float Speed_P3_inc = .25f;

    public static float Stamina_Default_P3 = 3f;
    public static string Stamina_P3 = "Stamina_P3";
    public static float Stamina_P3_inc = .25f;

    public static float Jump_Default_P3 = 3f;
    public static string Jump_P3 = "Jump_P3";
    public static float Jump_P3_inc = .25f;

    public static string SpeedBarFill_P3 = "SpeedBarFill_P3";
    public static string JumpBarFill_P3 = "JumpBarFill_P3";
    public static string StaminaBarFill_P3 = "StaminaBarFill_P3";

    public static int SpeedPartUpgradePrice_P3 = 2000;
    public static int StaminaPartUpgradePrice_P3 = 1500;
    public static int JumpUpgradePrice_P3 = 750;


    //Player 4
    public static float Speed_Default_P4 = 4f;
    public static string Speed_P4 = "Speed_P4";
    public static float Speed_P4_inc = .25f;

    public static float Stamina_Default_P4 = 3f;
    public static string Stamina_P4 = "Stamina_P4";
    public static float Stamina_P4_inc = .25f;

    public static float Jump_Default_P4 = 3f;
    public static string Jump_P4 = "Jump_P4";
    public static float Jump_P4_inc = .25f;

    public static string SpeedBarFill_P4 = "SpeedBarFill_P4";
    public static string JumpBarFill_P4 = "JumpBarFill_P4";
    public static string StaminaBarFill_P4 = "StaminaBarFill_P4";

    public static int SpeedPartUpgradePrice_P4 = 2500;
    public static int StaminaPartUpgradePrice_P4 = 2000;
    public static int JumpUpgradePrice_P4 = 1000;

    //Player 5
    public static float Speed_Default_P5 = 4f;
    public static string Speed_P5 = "Speed_P5";
    public static float Speed_P5_inc = .25f;

    public static float Stamina_Default_P5 = 3f;
    public static string Stamina_P5 = "Stamina_P5";
    public static float Stamina_P5_inc = .25f;

    public static float Jump_Default_P5 = 3f;
    public static string Jump_P5 = "Jump_P5";
    public static float Jump_P5_inc = .25f;

    public static string SpeedBarFill_P5 = "SpeedBarFill_P5";
    public static string JumpBarFill_P5 = "JumpBarFill_P5";
    public static string StaminaBarFill_P5 = "StaminaBarFill_P5";

    public static int SpeedPartUpgradePrice_P5 = 3000;
    public static int StaminaPartUpgradePrice_P5 = 2500;
    public static int JumpUpgradePrice_P5 = 1500;

    


    public static string RaceType = "RaceType";
    public static string SelectedDog = "SelectedDog";
    /// <summary>
    /// Three prices for the race extras: 1000 for the double bet, 1000 for top speed and 1500 for
    /// HerdulAvoidance.
    /// </summary>
    public static int DoubleBetCurrecny = 1000;
    public static int TopSpeedPrice = 1000;
    public static int HerdulAvoidancePrice = 1500;
    public static string DoubleBetOn = "DoubleBetOn";
    /// <summary>
    /// An int of 2, separate from the DoubleBetOn key string declared just above it.
    /// </summary>
    public static int DoubleBet = 2;

    public static string TopSpeedOn = "TopSpeedOn";
    /// <summary>
    /// A float of 10 with no unit given in this code; HerdulAvoidanceOnTime below holds the same
    /// value.
    /// </summary>
    public static float TopSpeedOnTime = 10f;

    public static string HerdulAvoidanceOn = "HerdulAvoidanceOn";
    public static float HerdulAvoidanceOnTime = 10f;

    /// <summary>
    /// Twenty keys that follow one pattern, so "RankingOfLevel_" + n for n from 1 to 20 produces
    /// exactly these strings. For example, n = 7 gives RankingOfLevel_7.
    /// </summary>
    public static string RankingOfLevel_1 = "RankingOfLevel_1";
    public static string RankingOfLevel_2 = "RankingOfLevel_2";
    public static string RankingOfLevel_3 = "RankingOfLevel_3";
    public static string RankingOfLevel_4 = "RankingOfLevel_4";
    public static string RankingOfLevel_5 = "RankingOfLevel_5";
    public static string RankingOfLevel_6 = "RankingOfLevel_6";
    public static string RankingOfLevel_7 = "RankingOfLevel_7";
    public static string RankingOfLevel_8 = "RankingOfLevel_8";
    public static string RankingOfLevel_9 = "RankingOfLevel_9";
    public static string RankingOfLevel_10 = "RankingOfLevel_10";
    public static string RankingOfLevel_11 = "RankingOfLevel_11";
    public static string RankingOfLevel_12 = "RankingOfLevel_12";
    public static string RankingOfLevel_13 = "RankingOfLevel_13";
    public static string RankingOfLevel_14 = "RankingOfLevel_14";
    public static string RankingOfLevel_15 = "RankingOfLevel_15";
    public static string RankingOfLevel_16 = "RankingOfLevel_16";
    public static string RankingOfLevel_17 = "RankingOfLevel_17";
    public static string RankingOfLevel_18 = "RankingOfLevel_18";
    public static string RankingOfLevel_19 = "RankingOfLevel_19";
    public static string RankingOfLevel_20 = "RankingOfLevel_20";

    /// <summary>
    /// Star counts 1, 2 and 3, which pair with the 0-star field declared near the top of the class.
    /// </summary>
    public static int Level_ClearOn_1Stars = 1;
    public static int Level_ClearOn_2Stars = 2;
    public static int Level_ClearOn_3Stars = 3;

    
    /// <summary>
    /// The reward falls as the star number rises, from 1050 for one star down to 550 for three.
    /// </summary>
    public static int Rewardon1Star = 1050;
    public static int Rewardon2Star = 750;
    public static int Rewardon3Star = 550;


    //checkpoints Relative 
    public static string NumberOfListElementsForCheckpoints = "NumberOfListElementsForCheckpoints";
    /// <summary>
    /// Four AI keys numbered 1 to 4, one fewer than the five player stat blocks above.
    /// </summary>
    public static string AI_Player1_lc = "AI_Player1_lc";
    public static string AI_Player2_lc = "AI_Player2_lc";
    public static string AI_Player3_lc = "AI_Player3_lc";
    public static string AI_Player4_lc = "AI_Player4_lc";

    //ads in app

    public static string RemoveAds = "RemoveAds";

    //true when sbr finished

    public static string didSBRFinish= "didSBRFinish";
    
}
