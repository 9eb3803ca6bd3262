/*
 * Draws a level-select screen from saved progress. Awake loads the progress value once into
 * LevelsCleared. Unity runs Awake before the first Update, so the value is ready when Update
 * starts calling LevelSystem on every frame. LevelSystem switches the passed-level, highlight,
 * lock and star objects for levels 1 to 40 to match that value, and it re-reads star ranks from
 * PlayerPrefs on each call. GoToLevel saves a chosen level number to PlayerPrefs and hands control
 * to MainMenuHandler, OnClickBack plays a clip and loads build scene 0, and pressing X wipes every
 * PlayerPrefs key. Every scene object is a public field assigned in the Inspector, one field per
 * level and per state.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class LevelsManager : MonoBehaviour
{

    /// <summary>
    /// One object per level, 1 to 40. For N of 2 or more, LevelSystem turns a level's object on
    /// when that level is below the progress value N and keeps it off for the highlighted level.
    /// The no-progress branch also turns it off for locked levels. Any field that the running
    /// branch writes must be assigned. A SetActive call on an unassigned reference throws, and the
    /// exception ends that frame's LevelSystem call before the later writes run.
    /// </summary>
    [Header("Levels Active Buttons")]
    public GameObject L1;
    public GameObject L2;
    public GameObject L3;
    public GameObject L4;
    public GameObject L5;
    public GameObject L6;
    public GameObject L7;
    public GameObject L8;
    public GameObject L9;
    public GameObject L10;
    public GameObject L11;
    public GameObject L12;
    public GameObject L13;
    public GameObject L14;
    public GameObject L15;
    public GameObject L16;
    public GameObject L17;
    public GameObject L18;
    public GameObject L19;
    public GameObject L20;
    public GameObject L21;
    public GameObject L22;
    public GameObject L23;
    public GameObject L24;
    public GameObject L25;
    public GameObject L26;
    public GameObject L27;
    public GameObject L28;
    public GameObject L29;
    public GameObject L30;
    public GameObject L31;
    public GameObject L32;
    public GameObject L33;
    public GameObject L34;
    public GameObject L35;
    public GameObject L36;
    public GameObject L37;
    public GameObject L38;
    public GameObject L39;
    public GameObject L40;

    /// <summary>
    /// Three star objects for each of levels 1 to 20, and none for levels 21 to 40. For a given
    /// level, the saved rank 1, 2 or 3 picks which one of its three objects is switched on, and the
    /// other two are switched off. Until a rank in that range has been saved, LevelSystem leaves
    /// all three in the state they already have. The layout branches never touch these objects.
    /// </summary>
    [Header("LEVELS STAR SHOW AFTER")]
    public GameObject L1Star1;
    public GameObject L1Star2;
    public GameObject L1Star3;

    public GameObject L2Star1;
    public GameObject L2Star2;
    public GameObject L2Star3;

    public GameObject L3Star1;
    public GameObject L3Star2;
    public GameObject L3Star3;

    public GameObject L4Star1;
    public GameObject L4Star2;
    public GameObject L4Star3;

    public GameObject L5Star1;
    public GameObject L5Star2;
    public GameObject L5Star3;

    public GameObject L6Star1;
    public GameObject L6Star2;
    public GameObject L6Star3;

    public GameObject L7Star1;
    public GameObject L7Star2;
    public GameObject L7Star3;

    public GameObject L8Star1;
    public GameObject L8Star2;
    public GameObject L8Star3;

    public GameObject L9Star1;
    public GameObject L9Star2;
    public GameObject L9Star3;

    public GameObject L10Star1;
    public GameObject L10Star2;
    public GameObject L10Star3;

    public GameObject L11Star1;
    public GameObject L11Star2;
    public GameObject L11Star3;

    public GameObject L12Star1;
    public GameObject L12Star2;
    public GameObject L12Star3;

    public GameObject L13Star1;
    public GameObject L13Star2;
    public GameObject L13Star3;

    public GameObject L14Star1;
    public GameObject L14Star2;
    public GameObject L14Star3;

    public GameObject L15Star1;
    public GameObject L15Star2;
    public GameObject L15Star3;

    public GameObject L16Star1;
    public GameObject L16Star2;
    public GameObject L16Star3;

    public GameObject L17Star1;
    public GameObject L17Star2;
    public GameObject L17Star3;

    public GameObject L18Star1;
    public GameObject L18Star2;
    public GameObject L18Star3;

    public GameObject L19Star1;
    public GameObject L19Star2;
    public GameObject L19Star3;

    public GameObject L20Star1;
    public GameObject L20Star2;
    public GameObject L20Star3;

    /// <summary>
    /// Lock overlays for levels 2 to 40. Level 1 has no lock object, so it can't be drawn locked by
    /// one. The no-progress branch turns the locks of levels 2 to 20 on. Every branch for N of 2 or
    /// more turns off the locks of levels 2 to N. The locks of levels 21 to 40 are only ever turned
    /// off here, so their locked look comes from the scene.
    /// </summary>
    [Header("Levels Locked Objects On/Off")]
    public GameObject L2Locked;
    public GameObject L3Locked;
    public GameObject L4Locked;
    public GameObject L5Locked;
    public GameObject L6Locked;
    public GameObject L7Locked;
    public GameObject L8Locked;
    public GameObject L9Locked;
    public GameObject L10Locked;
    public GameObject L11Locked;
    public GameObject L12Locked;
    public GameObject L13Locked;
    public GameObject L14Locked;
    public GameObject L15Locked;
    public GameObject L16Locked;
    public GameObject L17Locked;
    public GameObject L18Locked;
    public GameObject L19Locked;
    public GameObject L20Locked;
    public GameObject L21Locked;
    public GameObject L22Locked;
    public GameObject L23Locked;
    public GameObject L24Locked;
    public GameObject L25Locked;
    public GameObject L26Locked;
    public GameObject L27Locked;
    public GameObject L28Locked;
    public GameObject L29Locked;
    public GameObject L30Locked;
    public GameObject L31Locked;
    public GameObject L32Locked;
    public GameObject L33Locked;
    public GameObject L34Locked;
    public GameObject L35Locked;
    public GameObject L36Locked;
    public GameObject L37Locked;
    public GameObject L38Locked;
    public GameObject L39Locked;
    public GameObject L40Locked;

    /// <summary>
    /// Highlight objects, one per level. In a branch for N from 2 to 20, the highlight of level N
    /// is turned on while levels 1 to N-1 have theirs turned off. In the no-progress branch,
    /// L1Active is the only highlight turned on, and the highlights of levels 2 to 20 are turned
    /// off.
    /// </summary>
    [Header("Levels Active Objects On/Off")]
    public GameObject L1Active;
    public GameObject L2Active;
    public GameObject L3Active;
    public GameObject L4Active;
    public GameObject L5Active;
    public GameObject L6Active;
    public GameObject L7Active;
    public GameObject L8Active;
    public GameObject L9Active;
    public GameObject L10Active;
    public GameObject L11Active;
    public GameObject L12Active;
    public GameObject L13Active;
    public GameObject L14Active;
    public GameObject L15Active;
    public GameObject L16Active;
    public GameObject L17Active;
    public GameObject L18Active;
    public GameObject L19Active;
    public GameObject L20Active;
    public GameObject L21Active;
    public GameObject L22Active;
    public GameObject L23Active;
    public GameObject L24Active;
    public GameObject L25Active;
    public GameObject L26Active;
    public GameObject L27Active;
    public GameObject L28Active;
    public GameObject L29Active;
    public GameObject L30Active;
    public GameObject L31Active;
    public GameObject L32Active;
    public GameObject L33Active;
    public GameObject L34Active;
    public GameObject L35Active;
    public GameObject L36Active;
    public GameObject L37Active;
    public GameObject L38Active;
    public GameObject L39Active;
    public GameObject L40Active;

    /// <summary>
    /// Cached progress value N. LevelSystem takes N from this field and never from the stored key,
    /// so a new saved value shows here only after Awake runs again. GetInt gives 0 for a key that
    /// was never saved, so a first launch yields 0. Awake replaces any value above 40 with 0, so
    /// the value Awake leaves lies between 0 and 40 unless the stored number is negative. Because
    /// the field is public, Awake overwrites any value typed in the Inspector.
    /// </summary>
    public int LevelsCleared;

    private string sceneName;

    /// <summary>
    /// Clip played by OnClickBack through the AudioSource cached in Start. It is played as a
    /// one-shot, so it doesn't replace the clip assigned to the source itself.
    /// </summary>
    public AudioClip myClip;
    /// <summary>
    /// Filled in Start from the AudioSource on this same GameObject. GetComponent returns null when
    /// no such component exists, and OnClickBack would then throw on its first line, before the
    /// scene load. So the back button needs an AudioSource next to this script.
    /// </summary>
    private AudioSource MyAudioSource;

    void Start()
    {
        // Start runs after Awake and before the first Update. The source is therefore cached
        // before the first frame, and normal button clicks that call OnClickBack come after it.
        MyAudioSource = GetComponent<AudioSource>();

    }

    public void OnClickBack()
    {
        // PlayOneShot starts the clip on top of anything the source is already playing. The scene
        // load comes in the same call straight after it and doesn't wait for the clip to finish.
        MyAudioSource.PlayOneShot(myClip);
        Debug.Log("Show Add Here");
		// Loads the scene at index 0 of the build settings in place of the current scene.
		Application.LoadLevel(0);
    }



    // Selected level number is idd which is give to the public function 

    public void GoToLevel(int id)
    {
        // The chosen level is passed on only through PlayerPrefs under SelectedLevelNumber, and
        // nothing in this class keeps it in a field. The id is stored exactly as given, without
        // any check against LevelsCleared, so a button wired with 7 stores 7 even when only level
        // 3 is open. While N is 0 or 1 and this component keeps updating, LevelSystem writes 1 to
        // the same key on the next frame.
        PlayerPrefs.SetInt(GameDataBase.SelectedLevelNumber, id);

        // Reads the key back rather than logging id, so the console shows what PlayerPrefs holds
        // right after the write.
        Debug.Log("Selected Level Number = " + PlayerPrefs.GetInt(GameDataBase.SelectedLevelNumber));
        // Passes the button name BtnGoToDogSelection to the MainMenuHandler singleton, and that
        // class decides what the name does. The level number is saved first, so anything the
        // handler does during this call can already read the new value from PlayerPrefs.
        MainMenuHandler.Instance.OnButtonClick("BtnGoToDogSelection");

    }

    private void Awake()
    {

        // Tests the string flag that Awake sets to YES further down when progress passes 40. In
        // this class the test only produces a log line and changes nothing else. A key that has
        // never been set to YES fails the test, so a new install skips the block.
        if (PlayerPrefs.GetString("GAMEEND") == "YES")
        {

            Debug.Log(" \n ********** UpGrade Levels GAME END  ********  Yes *******");



        }

        // The only place LevelsCleared is loaded. A missing key reads as 0, which leads
        // LevelSystem into its no-progress branch. This runs before the first Update, so
        // LevelSystem never sees the field's initial value.
        LevelsCleared = PlayerPrefs.GetInt(GameDataBase.LevelCleared);

        // Progress past the forty levels, for example a stored 41, counts as a finished game. The
        // flag is saved and only the cached copy is set back to 0, so this screen draws the
        // no-progress layout. The stored LevelCleared value is not rewritten here, so while it
        // stays above 40 the same path is taken on every later Awake.
        if (LevelsCleared > 40)
        {

            PlayerPrefs.SetString("GAMEEND", "YES");
            // Only the field is reset. With 0 cached, LevelSystem highlights level 1, locks levels
            // 2 to 20 and still shows any level 1 star whose rank is saved. It also writes 1 to
            // SelectedLevelNumber on each frame.
            LevelsCleared = 0;
            Debug.Log(" \n ********** UpGrade Levels GAME END  ********  Yes *******");

        }



    }

    void Update()
    {

        // X clears every PlayerPrefs key, including progress, star ranks, the selected level and
        // the game-end flag. LevelsCleared is not reloaded, so the grid keeps its layout until
        // Awake runs again. Ranks are read fresh on each call and now come back as 0, which
        // matches no star test, so the star objects stay as they were last set. With N at 0 or 1,
        // SelectedLevelNumber is written back as 1 on the same frame.
        if (Input.GetKeyDown(KeyCode.X))
        {

            PlayerPrefs.DeleteAll();
            Debug.LogError("Reset All");

        }

        // LevelSystem runs on every frame, not once. Each frame redoes all the SetActive writes of
        // the branch chosen by N and re-reads up to 60 rank values, three for each of the 20 star
        // blocks. Any change other code makes to an object that the current branch writes is
        // overwritten on the next frame.
        LevelSystem();
    }


    #region LevelSystemUnlockLevel
    /// <summary>
    /// Draws the grid for the cached LevelsCleared. A value N means levels 1 to N-1 are done and
    /// level N is the next to play; 0 and 1 both mean level 1 is next. The star blocks of levels 1
    /// to 20 run for every N from their own level up, so each completed level shows its stars. The
    /// layout branches test the same value for equality, so at most one runs per call. A negative
    /// value matches none of them and leaves every object as the scene set it. For N of 2 or more,
    /// only levels 1 to N are written, and levels above N keep their scene states.
    /// </summary>
    private void LevelSystem()
    {

        // With N at 0 or 1, the stored selection is forced to 1 on each call. Any other number
        // GoToLevel saved is replaced on the next frame for as long as N stays at 0 or 1 and this
        // component keeps updating.
        if (LevelsCleared == 0 || LevelsCleared == 1)
        {


            // This is the only PlayerPrefs write inside LevelSystem. Every other block reads rank
            // keys or switches objects.
            PlayerPrefs.SetInt(GameDataBase.SelectedLevelNumber, 1);
        }


        // Level 1's stars are drawn for any progress, so they stay once level 1 is completed.
        if (LevelsCleared >= 0)
        {
            // The rank is read again for each of the three tests. A 0, which GetInt returns for a
            // level never ranked, or any value outside 1 to 3 matches none of them and leaves all
            // three star objects untouched. For a saved rank of 2, L1Star2 is shown and L1Star1
            // and L1Star3 are hidden.
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_1) == 1)
            {

                L1Star1.SetActive(true);
                L1Star2.SetActive(false);
                L1Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_1) == 2)
            {

                L1Star1.SetActive(false);
                L1Star2.SetActive(true);
                L1Star3.SetActive(false);
            }
            // Rank 3 shows only the third star object. The three tests are separate ifs, but
            // nothing is written to the key between them, so one value satisfies at most one of
            // them.
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_1) == 3)
            {

                L1Star1.SetActive(false);
                L1Star2.SetActive(false);
                L1Star3.SetActive(true);
            }
        }


        // No-progress layout for N of 0 or 1. The 0 case also covers a value above 40 that Awake
        // reset. Level 1 gets its highlight, and levels 2 to 20 are set locked with their plain
        // object and highlight off. Levels 21 to 40 are not written here, and neither are the star
        // objects of levels 2 to 20.
        if (LevelsCleared == 0 || LevelsCleared == 1)
        {
            // level 1 
            L1.SetActive(false);
            // L1 is hidden just before this, so level 1 is shown by its highlight rather than by
            // the passed-level object.
            L1Active.SetActive(true);

            // level 2
            L2Locked.SetActive(true);
            // Every locked level in this branch gets the same three writes: lock on, plain object
            // off, highlight off. The branches for higher N undo this pattern one level at a time.
            L2.SetActive(false);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(true);
            L3.SetActive(false);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(true);
            L4.SetActive(false);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(true);
            L5.SetActive(false);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(true);
            L6.SetActive(false);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(true);
            L7.SetActive(false);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(true);
            L8.SetActive(false);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(true);
            L9.SetActive(false);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(true);
            L10.SetActive(false);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(true);
            L11.SetActive(false);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(true);
            L12.SetActive(false);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(true);
            L13.SetActive(false);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(true);
            L14.SetActive(false);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(true);
            L15.SetActive(false);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(true);
            L16.SetActive(false);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(true);
            L17.SetActive(false);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(true);
            L18.SetActive(false);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(true);
            L19.SetActive(false);
            L19Active.SetActive(false);

            // level 20
            L20Locked.SetActive(true);
            L20.SetActive(false);
            // Level 20 is the last level this branch locks. L25Locked, for example, keeps its
            // current state even though level 25 isn't open either.
            L20Active.SetActive(false);


        }

        // Level 2's stars are refreshed for every N from 2 to 40. At N = 2 the level has just
        // opened, so a rank already saved for it, say 3, makes L2Star3 show next to the new
        // highlight. For N of 0 or 1 this block is skipped and the level 2 stars keep the state
        // they have.
        if (LevelsCleared >= 2) // Levle 2 unlocked
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_2) == 1)
            {

                L2Star1.SetActive(true);
                L2Star2.SetActive(false);
                L2Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_2) == 2)
            {

                L2Star1.SetActive(false);
                L2Star2.SetActive(true);
                L2Star3.SetActive(false);
            }
            // Rank 3 turns the first two level 2 star objects off and the third on. Ranks 1 and 2
            // above follow the same one-of-three pattern.
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_2) == 3)
            {

                L2Star1.SetActive(false);
                L2Star2.SetActive(false);
                L2Star3.SetActive(true);
            }
        }

        // N = 2. Level 1 switches from highlight to passed object, and level 2 loses its lock and
        // takes the highlight. Five writes in all. Levels 3 to 20 are not written in this branch
        // and keep the state they already have.
        if (LevelsCleared == 2)
        {

            // level 1 
            L1Active.SetActive(false);
            // Level 1 has no lock object, so in every branch it takes two writes where each other
            // level up to 20 takes three.
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(false);
            // The last write of a branch from 2 to 20 turns on the highlight of level N. In each
            // of those branches it comes right after that level's lock is turned off and its plain
            // object hidden.
            L2Active.SetActive(true);

        }

        // Level 3's stars join the refresh once N reaches 3. Traced for N = 3 with rank 1 saved
        // for level 3: L3Star1 on, L3Star2 and L3Star3 off, and the branch below gives level 3 its
        // highlight. For N = 2 the test fails, and level 3's stars, like its other objects, keep
        // their state.
        if (LevelsCleared >= 3)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_3) == 1)
            {

                L3Star1.SetActive(true);
                L3Star2.SetActive(false);
                L3Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_3) == 2)
            {

                L3Star1.SetActive(false);
                L3Star2.SetActive(true);
                L3Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_3) == 3)
            {

                L3Star1.SetActive(false);
                L3Star2.SetActive(false);
                L3Star3.SetActive(true);
            }
        }

        // N = 3. Levels 1 and 2 become passed, with level 2 getting lock off, plain object on and
        // highlight off. Level 3 gets lock off and the highlight. That is 8 writes. The L2Active
        // write clears the highlight that the N = 2 branch sets, so the result for levels 1 to 3
        // depends only on N.
        if (LevelsCleared == 3)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(false);
            // Level N's own three writes are lock off, plain object off and highlight on. This
            // group closes every branch from 2 to 20, each time for that branch's N.
            L3Active.SetActive(true);



        }

        // Refreshed for N from 4 up to 40. At N = 10, the blocks for levels 1 to 10 all run in one
        // call, this one among them, and each reads only its own rank key. A missing
        // RankingOfLevel_4 key reads as 0 and leaves L4Star1 to L4Star3 unchanged.
        if (LevelsCleared >= 4)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_4) == 1)
            {

                L4Star1.SetActive(true);
                L4Star2.SetActive(false);
                L4Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_4) == 2)
            {

                L4Star1.SetActive(false);
                L4Star2.SetActive(true);
                L4Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_4) == 3)
            {

                L4Star1.SetActive(false);
                L4Star2.SetActive(false);
                L4Star3.SetActive(true);
            }
        }

        // N = 4 gives 11 writes: two for level 1 and three each for levels 2 to 4. Levels 2 and 3
        // are set as passed and level 4 is highlighted. Level 5 and up are not written, so
        // L5Locked keeps the state it has.
        if (LevelsCleared == 4)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(false);
            L4Active.SetActive(true);



        }

        // Runs for N of 5 and above. The star writes and the layout writes are independent of each
        // other: this block never touches L5, L5Locked or L5Active, and no layout branch touches
        // L5Star1 to L5Star3. With rank 3 saved for level 5, only L5Star3 ends up on.
        if (LevelsCleared >= 5)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_5) == 1)
            {

                L5Star1.SetActive(true);
                L5Star2.SetActive(false);
                L5Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_5) == 2)
            {

                L5Star1.SetActive(false);
                L5Star2.SetActive(true);
                L5Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_5) == 3)
            {

                L5Star1.SetActive(false);
                L5Star2.SetActive(false);
                L5Star3.SetActive(true);
            }
        }

        // N = 5. Levels 2 to 4 each get lock off, plain object on and highlight off, and level 5
        // gets lock off and the highlight. That is 3 × 5 − 1 = 14 writes, from the rule of two
        // writes for level 1 and three for every other level up to N.
        if (LevelsCleared == 5)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(false);
            L5Active.SetActive(true);


        }

        // Runs for N = 6 and up. The rank is compared only with 1, 2 and 3, so a stored 4 or a
        // negative number leaves the three L6 star objects exactly as they are, including any star
        // a matching rank turned on in an earlier frame.
        if (LevelsCleared >= 6)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_6) == 1)
            {

                L6Star1.SetActive(true);
                L6Star2.SetActive(false);
                L6Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_6) == 2)
            {

                L6Star1.SetActive(false);
                L6Star2.SetActive(true);
                L6Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_6) == 3)
            {

                L6Star1.SetActive(false);
                L6Star2.SetActive(false);
                L6Star3.SetActive(true);
            }
        }

        // N = 6, 17 writes. Every passed level also has its highlight switched off here. A
        // highlight that is on for level 4 when this runs, for instance, is turned off.
        if (LevelsCleared == 6)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(false);
            L6Active.SetActive(true);


        }

        // Runs for N = 7 and up. Ranks are read on every call, so a rank saved for level 7 while
        // this screen is open shows on the next frame, whereas progress is read only in Awake. If
        // the rank changes from 1 to 2, the next frame turns L7Star1 off and L7Star2 on.
        if (LevelsCleared >= 7)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_7) == 1)
            {

                L7Star1.SetActive(true);
                L7Star2.SetActive(false);
                L7Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_7) == 2)
            {

                L7Star1.SetActive(false);
                L7Star2.SetActive(true);
                L7Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_7) == 3)
            {

                L7Star1.SetActive(false);
                L7Star2.SetActive(false);
                L7Star3.SetActive(true);
            }
        }

        // N = 7. Levels 1 to 6 passed and the highlight on level 7, which makes 20 writes to 20
        // different objects. This branch rewrites all 20 on each call, so any change other code
        // makes to one of them lasts until the next frame.
        if (LevelsCleared == 7)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(false);
            L7Active.SetActive(true);


        }

        // Runs for N = 8 and up. At N = 8 this block and the seven before it all run, so 24 rank
        // reads happen in a call before the layout branch for 8 below is reached.
        if (LevelsCleared >= 8)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_8) == 1)
            {

                L8Star1.SetActive(true);
                L8Star2.SetActive(false);
                L8Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_8) == 2)
            {

                L8Star1.SetActive(false);
                L8Star2.SetActive(true);
                L8Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_8) == 3)
            {

                L8Star1.SetActive(false);
                L8Star2.SetActive(false);
                L8Star3.SetActive(true);
            }
        }

        // N = 8, 23 writes. Taken when the stored progress is 8, meaning levels 1 to 7 are done.
        // Level 8 carries the highlight, and the star blocks above have already set the stars of
        // levels 1 to 8.
        if (LevelsCleared == 8)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(false);
            L8Active.SetActive(true);


        }

        // Runs for N = 9 and up. The three star objects form a single choice: rank 1 keeps the
        // first, rank 2 the second, rank 3 the third, with the other two off, so at most one of
        // them is on per level. With N = 9 and rank 2 saved, L9Star2 is the one left on.
        if (LevelsCleared >= 9)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_9) == 1)
            {

                L9Star1.SetActive(true);
                L9Star2.SetActive(false);
                L9Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_9) == 2)
            {

                L9Star1.SetActive(false);
                L9Star2.SetActive(true);
                L9Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_9) == 3)
            {

                L9Star1.SetActive(false);
                L9Star2.SetActive(false);
                L9Star3.SetActive(true);
            }
        }

        // N = 9. Levels 1 to 8 passed and level 9 highlighted, in 26 writes. Each object is
        // written once here and no write reads another object's state, so the order inside the
        // branch doesn't change the result.
        if (LevelsCleared == 9)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(false);
            L9Active.SetActive(true);


        }

        // Runs for N = 10 and up. At N = 15, for example, the blocks for levels 1 to 15 run and
        // those for 16 to 20 are skipped, leaving L16Star1 to L20Star3 as they are.
        if (LevelsCleared >= 10)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_10) == 1)
            {

                L10Star1.SetActive(true);
                L10Star2.SetActive(false);
                L10Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_10) == 2)
            {

                L10Star1.SetActive(false);
                L10Star2.SetActive(true);
                L10Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_10) == 3)
            {

                L10Star1.SetActive(false);
                L10Star2.SetActive(false);
                L10Star3.SetActive(true);
            }
        }

        // N = 10, 29 writes. This branch writes nothing for levels 11 to 20, so at N = 10 the
        // lock, plain object and highlight of level 11 keep whatever state they already have.
        if (LevelsCleared == 10)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(false);
            L10Active.SetActive(true);


        }

        // Runs for N = 11 and up. Each test calls GetInt on the same key again, so a level always
        // costs three reads even when its first test has matched. Nothing writes the key in
        // between, so the three reads agree and at most one branch runs.
        if (LevelsCleared >= 11)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_11) == 1)
            {

                L11Star1.SetActive(true);
                L11Star2.SetActive(false);
                L11Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_11) == 2)
            {

                L11Star1.SetActive(false);
                L11Star2.SetActive(true);
                L11Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_11) == 3)
            {

                L11Star1.SetActive(false);
                L11Star2.SetActive(false);
                L11Star3.SetActive(true);
            }
        }

        // N = 11. Ten passed levels and the highlight on level 11, in 32 writes. The lock, plain
        // object and highlight of level 12 are left alone.
        if (LevelsCleared == 11)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(false);
            L11Active.SetActive(true);

        }

        // Runs for N = 12 and up. Traced for N = 12 with rank 3 saved: L12Star1 and L12Star2 off,
        // L12Star3 on. The branch below then gives level 12 its highlight, so the newly reached
        // level can show a rank that was saved for it earlier.
        if (LevelsCleared >= 12)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_12) == 1)
            {

                L12Star1.SetActive(true);
                L12Star2.SetActive(false);
                L12Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_12) == 2)
            {

                L12Star1.SetActive(false);
                L12Star2.SetActive(true);
                L12Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_12) == 3)
            {

                L12Star1.SetActive(false);
                L12Star2.SetActive(false);
                L12Star3.SetActive(true);
            }
        }

        // N = 12, 35 writes. The layout writes only the lock, plain object and highlight. A
        // level's stars come from the star blocks, so at N = 12 level 12 can show its highlight
        // and a star together when a rank is saved for it.
        if (LevelsCleared == 12)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(false);
            L12Active.SetActive(true);



        }

        // Runs for N = 13 and up. If one of L13Star1 to L13Star3 is unassigned, the throw happens
        // only when N is 13 or more and the saved rank is 1, 2 or 3. The layout branch for N is
        // then not reached in that call.
        if (LevelsCleared >= 13)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_13) == 1)
            {

                L13Star1.SetActive(true);
                L13Star2.SetActive(false);
                L13Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_13) == 2)
            {

                L13Star1.SetActive(false);
                L13Star2.SetActive(true);
                L13Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_13) == 3)
            {

                L13Star1.SetActive(false);
                L13Star2.SetActive(false);
                L13Star3.SetActive(true);
            }
        }

        // N = 13, 38 writes. Levels 1 to 12 passed and level 13 highlighted. Each branch spells
        // out all of its lower levels itself, so changing how one level is drawn means editing
        // every branch that writes it.
        if (LevelsCleared == 13)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(false);
            L13Active.SetActive(true);


        }

        // Runs for N = 14 and up. For N from 2 to 13 the test fails and the level 14 stars are not
        // written at all, since N keeps the value Awake loaded unless something assigns the public
        // field.
        if (LevelsCleared >= 14)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_14) == 1)
            {

                L14Star1.SetActive(true);
                L14Star2.SetActive(false);
                L14Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_14) == 2)
            {

                L14Star1.SetActive(false);
                L14Star2.SetActive(true);
                L14Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_14) == 3)
            {

                L14Star1.SetActive(false);
                L14Star2.SetActive(false);
                L14Star3.SetActive(true);
            }
        }

        // N = 14, 41 writes. If L14Active were unassigned, the exception would come after the 40
        // writes before it, leaving level 14 unlocked with its plain object off but no highlight
        // shown.
        if (LevelsCleared == 14)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(false);
            L14Active.SetActive(true);




        }

        // Runs for N = 15 and up. At N = 31, every star block from 1 to 20 runs, this one among
        // them, while the layout branch taken is the one for 31, which touches no star object.
        if (LevelsCleared >= 15)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_15) == 1)
            {

                L15Star1.SetActive(true);
                L15Star2.SetActive(false);
                L15Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_15) == 2)
            {

                L15Star1.SetActive(false);
                L15Star2.SetActive(true);
                L15Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_15) == 3)
            {

                L15Star1.SetActive(false);
                L15Star2.SetActive(false);
                L15Star3.SetActive(true);
            }
        }

        // N = 15, 44 writes. Levels 1 to 14 are set as passed, level 15 gets lock off and the
        // highlight, and levels 16 to 20 keep their state.
        if (LevelsCleared == 15)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(false);
            L15Active.SetActive(true);


        }

        // Runs for N = 16 and up. A rank stored under RankingOfLevel_16 before level 16 is reached
        // has no effect until N gets to 16. At N = 15 these objects stay as they are.
        if (LevelsCleared >= 16)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_16) == 1)
            {

                L16Star1.SetActive(true);
                L16Star2.SetActive(false);
                L16Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_16) == 2)
            {

                L16Star1.SetActive(false);
                L16Star2.SetActive(true);
                L16Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_16) == 3)
            {

                L16Star1.SetActive(false);
                L16Star2.SetActive(false);
                L16Star3.SetActive(true);
            }
        }

        // N = 16, 47 writes. Compared with N = 15, level 15 moves from highlight to passed object
        // and level 16 is unlocked and highlighted. Every other write sets the same values in both
        // branches.
        if (LevelsCleared == 16)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(false);
            L16Active.SetActive(true);


        }

        // Runs for N = 17 and up. With rank 1, L17Star1 is on and the other two are off. All
        // twenty blocks use the same on/off pattern per rank, so a change to how stars are chosen
        // has to be repeated in each of them.
        if (LevelsCleared >= 17)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_17) == 1)
            {

                L17Star1.SetActive(true);
                L17Star2.SetActive(false);
                L17Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_17) == 2)
            {

                L17Star1.SetActive(false);
                L17Star2.SetActive(true);
                L17Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_17) == 3)
            {

                L17Star1.SetActive(false);
                L17Star2.SetActive(false);
                L17Star3.SetActive(true);
            }
        }

        // N = 17, 50 writes. Levels 1 to 16 passed and the highlight on level 17. All 50 SetActive
        // calls are repeated on each frame while this component is updating.
        if (LevelsCleared == 17)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(false);
            L17Active.SetActive(true);


        }

        // Runs for N = 18 and up, which includes every N from 21 to 40. Those layout branches have
        // no star code, so the stars seen at those values come from these twenty blocks.
        if (LevelsCleared >= 18)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_18) == 1)
            {

                L18Star1.SetActive(true);
                L18Star2.SetActive(false);
                L18Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_18) == 2)
            {

                L18Star1.SetActive(false);
                L18Star2.SetActive(true);
                L18Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_18) == 3)
            {

                L18Star1.SetActive(false);
                L18Star2.SetActive(false);
                L18Star3.SetActive(true);
            }
        }

        // N = 18, 53 writes. Levels 19 and 20 are the only ones among the first twenty that this
        // branch leaves unwritten.
        if (LevelsCleared == 18)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(false);
            L18Active.SetActive(true);


        }

        // Runs for N = 19 and up. At N = 19 the blocks for levels 1 to 19 read 57 rank values and
        // write their stars, and only the level 20 block is skipped.
        if (LevelsCleared >= 19)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_19) == 1)
            {

                L19Star1.SetActive(true);
                L19Star2.SetActive(false);
                L19Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_19) == 2)
            {

                L19Star1.SetActive(false);
                L19Star2.SetActive(true);
                L19Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_19) == 3)
            {

                L19Star1.SetActive(false);
                L19Star2.SetActive(false);
                L19Star3.SetActive(true);
            }
        }

        if (LevelsCleared == 19)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(false);
            L19Active.SetActive(true);


        }

        // The last star block. From N = 20 up, all twenty star sets are refreshed on each call.
        // Levels 21 to 40 have no star objects, so the number of rank reads stays at 60 for every
        // N from 20 to 40.
        if (LevelsCleared >= 20)
        {

            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_20) == 1)
            {

                L20Star1.SetActive(true);
                L20Star2.SetActive(false);
                L20Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_20) == 2)
            {

                L20Star1.SetActive(false);
                L20Star2.SetActive(true);
                L20Star3.SetActive(false);
            }
            if (PlayerPrefs.GetInt(GameDataBase.RankingOfLevel_20) == 3)
            {

                L20Star1.SetActive(false);
                L20Star2.SetActive(false);
                L20Star3.SetActive(true);
            }
        }

        // N = 20, 59 writes. Every level object from 1 to 20 is written, with levels 1 to 19
        // passed and level 20 highlighted. This is the last branch that turns a highlight on.
        if (LevelsCleared == 20)
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);


            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(false);
            // Level 20 gets the highlight only in this branch. For N of 21 and above its highlight
            // is switched off and it is shown with its plain object.
            L20Active.SetActive(true);


        }


        // From 21 up the layout differs. These branches read no stars and write no highlight for
        // the new level. Every level from 1 to N gets its plain button with the lock off, so level N
        // looks the same as the levels before it. L1Active to L20Active are still turned off.
        // L21Active to L40Active are never written by this method.
        if (LevelsCleared == 21) // Levle 21 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            // Levels 1 to 19 get the same writes here as at N = 20, and level 20 now takes the
            // passed form. This 20-level prefix starts every branch from 21 to 40.
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            // Level 21, the current N, is unlocked and shown with its plain object. Levels 22 to
            // 40 are not written, so the N = 21 result differs from N = 22 only in level 22.
            L21.SetActive(true);



        }

        // N = 22. Levels 1 to 22 are unlocked and shown with their plain objects. Compared with N
        // = 21, the only added writes are L22Locked off and L22 on. Levels 23 to 40 keep their
        // state.
        if (LevelsCleared == 22) // Levle 22 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);




        }

        // N = 23. Levels 21 to 23 take two writes each, lock off and plain object on, because
        // these branches have no highlight write for them. Levels from 21 up have no star objects,
        // so none of these three shows a star.
        if (LevelsCleared == 23) // Levle 23 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

        }

        // N = 24, with 24 levels unlocked. For levels 1 to 20 the highlight is still switched off
        // on each frame, which clears a highlight that is on for them. For levels 21 to 24 the
        // highlight objects are not touched.
        if (LevelsCleared == 24) // Levle 24 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);


        }

        // N = 25, taken when the stored progress is 25. Levels 26 to 40 are not written, so
        // whether they look locked depends on the state their objects have before this runs.
        if (LevelsCleared == 25) // Levle 25 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);


        }

        // N = 26, unlocking levels 1 to 26. The test matches only the exact value 26, so no other
        // layout block runs in the same call, while the star blocks for 1 to 20 have all run above
        // it.
        if (LevelsCleared == 26) // Levle 26 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);


        }

        // N = 27. Every level from 21 up adds the same pair: lock off, then plain object on.
        // Neither write depends on the other, so swapping them gives the same end state.
        if (LevelsCleared == 27) // Levle 27 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);


        }

        // N = 28, with 28 levels open. If L28Locked is unassigned, the exception stops the branch
        // after level 27, and L28 stays unwritten on that frame and on every later frame while N
        // stays 28.
        if (LevelsCleared == 28) // Levle 28 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);


        }

        // N = 29 unlocks levels 1 to 29 and leaves 30 to 40 untouched. The value goes from
        // LevelsCleared to these tests with no mapping in between, so a stored 29 reaches this
        // block and no other layout block.
        if (LevelsCleared == 29) // Levle 29 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);


        }

        // N = 30, three quarters of the way through the forty levels. The writes for levels 1 to
        // 29 are the same as at N = 29, plus L30Locked off and L30 on.
        if (LevelsCleared == 30) // Levle 30 unlocked
        {
            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);


        }

        // N = 31. Levels 1 to 31 are unlocked, with each of levels 21 to 31 handled through its
        // lock and plain object. Level 32 and up keep their state.
        if (LevelsCleared == 31) // Levle 31 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

        }

        // N = 32. Levels 1 to 32 are unlocked and shown with their plain objects, and levels 33 to
        // 40 are not written.
        if (LevelsCleared == 32) // Levle 32 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            // Level 32's own lock-off and plain-object-on pair. The same pair appears in every
            // branch from 32 to 40.
            L32Locked.SetActive(false);
            L32.SetActive(true);

        }

        // N = 33 unlocks levels 1 to 33, and levels 34 to 40 keep their state. The only writes
        // beyond those at N = 32 are L33Locked off and L33 on.
        if (LevelsCleared == 33) // Levle 33 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

        }

        // N = 34 unlocks through level 34. N stays fixed for the screen's lifetime unless
        // something assigns the public field, so this branch makes the same writes on each frame.
        if (LevelsCleared == 34) // Levle 34 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);


        }

        // N = 35. Levels 36 to 40 are the five left unwritten, and all thirty-five levels below
        // them are open.
        if (LevelsCleared == 35) // Levle 35 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);

            //  level 35
            L35Locked.SetActive(false);
            L35.SetActive(true);

        }

        // N = 36 unlocks levels 1 to 36 and leaves 37 to 40 alone. Every level from 21 to 36,
        // including 36 itself, is shown with its plain object.
        if (LevelsCleared == 36) // Levle 36 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);

            //  level 35
            L35Locked.SetActive(false);
            L35.SetActive(true);

            //  level 36
            L36Locked.SetActive(false);
            L36.SetActive(true);

        }

        // N = 37. Three levels, 38 to 40, stay unwritten, and levels 1 to 37 are unlocked with
        // their plain objects on.
        if (LevelsCleared == 37) // Levle 37 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);

            //  level 35
            L35Locked.SetActive(false);
            L35.SetActive(true);

            //  level 36
            L36Locked.SetActive(false);
            L36.SetActive(true);

            //  level 37
            L37Locked.SetActive(false);
            L37.SetActive(true);

        }

        // N = 38 unlocks through level 38, leaving only 39 and 40 in whatever state they already
        // have.
        if (LevelsCleared == 38) // Levle 38 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);

            //  level 35
            L35Locked.SetActive(false);
            L35.SetActive(true);

            //  level 36
            L36Locked.SetActive(false);
            L36.SetActive(true);

            //  level 37
            L37Locked.SetActive(false);
            L37.SetActive(true);

            //  level 38
            L38Locked.SetActive(false);
            L38.SetActive(true);

        }

        // N = 39. Only level 40 is left unwritten, so its lock and plain object keep their
        // existing state.
        if (LevelsCleared == 39) // Levle 39 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);

            //  level 35
            L35Locked.SetActive(false);
            L35.SetActive(true);

            //  level 36
            L36Locked.SetActive(false);
            L36.SetActive(true);

            //  level 37
            L37Locked.SetActive(false);
            L37.SetActive(true);

            //  level 38
            L38Locked.SetActive(false);
            L38.SetActive(true);

            //  level 39
            L39Locked.SetActive(false);
            L39.SetActive(true);

        }

        // N = 40, the highest value this screen can see, because Awake replaces anything above 40
        // with 0. At 40, all forty plain objects are on and the locks of levels 2 to 40 are off. A
        // stored 41 gives the no-progress layout instead.
        if (LevelsCleared == 40) // Levle 40 unlocked
        {

            // level 1 
            L1Active.SetActive(false);
            L1.SetActive(true);

            // level 2
            L2Locked.SetActive(false);
            L2.SetActive(true);
            L2Active.SetActive(false);

            // level 3
            L3Locked.SetActive(false);
            L3.SetActive(true);
            L3Active.SetActive(false);

            // level 4
            L4Locked.SetActive(false);
            L4.SetActive(true);
            L4Active.SetActive(false);

            //  level 5
            L5Locked.SetActive(false);
            L5.SetActive(true);
            L5Active.SetActive(false);

            //  level 6
            L6Locked.SetActive(false);
            L6.SetActive(true);
            L6Active.SetActive(false);

            //  level 7
            L7Locked.SetActive(false);
            L7.SetActive(true);
            L7Active.SetActive(false);

            //  level 8
            L8Locked.SetActive(false);
            L8.SetActive(true);
            L8Active.SetActive(false);

            //  level 9
            L9Locked.SetActive(false);
            L9.SetActive(true);
            L9Active.SetActive(false);

            //  level 10
            L10Locked.SetActive(false);
            L10.SetActive(true);
            L10Active.SetActive(false);

            //  level 11
            L11Locked.SetActive(false);
            L11.SetActive(true);
            L11Active.SetActive(false);

            //  level 12
            L12Locked.SetActive(false);
            L12.SetActive(true);
            L12Active.SetActive(false);

            //  level 13
            L13Locked.SetActive(false);
            L13.SetActive(true);
            L13Active.SetActive(false);

            //  level 14
            L14Locked.SetActive(false);
            L14.SetActive(true);
            L14Active.SetActive(false);

            //  level 15
            L15Locked.SetActive(false);
            L15.SetActive(true);
            L15Active.SetActive(false);

            //  level 16
            L16Locked.SetActive(false);
            L16.SetActive(true);
            L16Active.SetActive(false);

            //  level 17
            L17Locked.SetActive(false);
            L17.SetActive(true);
            L17Active.SetActive(false);

            //  level 18
            L18Locked.SetActive(false);
            L18.SetActive(true);
            L18Active.SetActive(false);

            //  level 19
            L19Locked.SetActive(false);
            L19.SetActive(true);
            L19Active.SetActive(false);

            //  level 20
            L20Locked.SetActive(false);
            L20.SetActive(true);
            L20Active.SetActive(false);

            //  level 21
            L21Locked.SetActive(false);
            L21.SetActive(true);

            //  level 22
            L22Locked.SetActive(false);
            L22.SetActive(true);

            //  level 23
            L23Locked.SetActive(false);
            L23.SetActive(true);

            //  level 24
            L24Locked.SetActive(false);
            L24.SetActive(true);

            //  level 25
            L25Locked.SetActive(false);
            L25.SetActive(true);

            //  level 26
            L26Locked.SetActive(false);
            L26.SetActive(true);

            //  level 27
            L27Locked.SetActive(false);
            L27.SetActive(true);

            //  level 28
            L28Locked.SetActive(false);
            L28.SetActive(true);

            //  level 29
            L29Locked.SetActive(false);
            L29.SetActive(true);

            //  level 30
            L30Locked.SetActive(false);
            L30.SetActive(true);

            //  level 31
            L31Locked.SetActive(false);
            L31.SetActive(true);

            //  level 32
            L31Locked.SetActive(false);
            L31.SetActive(true);
            L32Locked.SetActive(false);
            L32.SetActive(true);

            //  level 33
            L33Locked.SetActive(false);
            L33.SetActive(true);

            //  level 34
            L34Locked.SetActive(false);
            L34.SetActive(true);

            //  level 35
            L35Locked.SetActive(false);
            L35.SetActive(true);

            //  level 36
            L36Locked.SetActive(false);
            L36.SetActive(true);

            //  level 37
            L37Locked.SetActive(false);
            L37.SetActive(true);

            //  level 38
            L38Locked.SetActive(false);
            L38.SetActive(true);

            //  level 39
            L39Locked.SetActive(false);
            L39.SetActive(true);

            //  level 40
            L40Locked.SetActive(false);
            // L40 and L40Locked are written only in this branch. For any other N, level 40 keeps
            // the state it already has.
            L40.SetActive(true);

        }

    }
    #endregion


}
