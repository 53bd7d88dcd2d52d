/*
 * Builds DOTween jump sequences that hop this object's transform between grid slots 1 to 6, timing
 * the hops and pauses by the current game level. GetPlayerTween first calls SetTweenMetaData,
 * which reads GameManager's currentLevel and copies one row of the playerTweenData table into the
 * shared fields jumpSpeed and waitTime. That call also resets speedOffset and waitOffset and may
 * change them. GetPlayerTween then finds a private TypeNTween method by name through reflection
 * and invokes it. Each TypeNTween appends a fixed list of move calls into one Sequence, reading
 * the shared fields as it goes; each call is one jump to a slot followed by a pause. The table is
 * created only in Start, so Start must run before the first GetPlayerTween call.
 */
using UnityEngine;
using DG.Tweening;
using System;
using System.Reflection;

/// <summary>
/// Every sequence built here drives this component's own transform through DOLocalJump, so the
/// manager has to sit on the object that is meant to jump. The tween methods are chosen by name
/// through reflection, so renaming one silently detaches it from its tween type number.
/// </summary>
public class PlayerTweensManager : Singleton<PlayerTweensManager>
{

    /// <summary>
    /// Stays null until Start calls FillPlayerTweenData. SetTweenMetaData indexes into it for every
    /// level from 1 to 500, so a GetPlayerTween call that comes before Start throws for those
    /// levels.
    /// </summary>
    private PlayerTweenData[] playerTweenData;

    /// <summary>
    /// One timing row. jumpSpeed is passed to DOLocalJump as a duration, so a smaller value means a
    /// faster hop, and waitTime is the pause that follows each hop.
    /// </summary>
    private struct PlayerTweenData
    {
        /// <summary>
        /// Hop duration in seconds, used as is or multiplied by speedOffset in the tween methods.
        /// </summary>
        public float jumpSpeed;
        /// <summary>
        /// Base pause after a hop, later scaled by extendedWait or waitOffset in some hops.
        /// </summary>
        public float waitTime;
    }

    #region meta_tweendata

    /// <summary>
    /// Shared working value written by SetTweenMetaData and read by every TypeNTween. The 0.03
    /// start value stays in effect only while every call so far has come at a level with no case.
    /// </summary>
    float jumpSpeed = 0.03f;
    /// <summary>
    /// Shared base pause, paired with jumpSpeed. It starts at 0.1 and is overwritten whenever the
    /// level matches a case.
    /// </summary>
    float waitTime = 0.1f;
    /// <summary>
    /// Multiplies the duration of alternate hops inside most tweens. Below 1 those hops get faster,
    /// and above 1 slower: with row 5 (0.25 s), 0.5 gives 0.125 s and 1.5 gives 0.375 s.
    /// </summary>
    float speedOffset = 1;
    /// <summary>
    /// Multiplier for long pauses. No shown method reassigns it, so a long pause is waitTime × 10:
    /// for example 0.1 s becomes 1 s and 0.02 s becomes 0.2 s. Type25 and Type35 double it once
    /// more to 20.
    /// </summary>
    float extendedWait = 10f;
    /// <summary>
    /// Multiplier for selected pauses in Type38 to Type47 only. Tweens 1 to 37 never read it, so
    /// setting it to 0 for a level removes those pauses only when one of the later tween types is
    /// built.
    /// </summary>
    float waitOffset = 1;

	#endregion

	/// <summary>
	/// Unity calls Start once before the object's first frame update, so the table exists from then
	/// on. Code in another object's Awake, or in a Start that runs earlier, would see it still
	/// null.
	/// </summary>
	void Start()
	{
        FillPlayerTweenData();
	}

	/// <summary>
	/// Returns a freshly built sequence for tweenType, timed for the level that is current at the
	/// moment of the call. tweenType must name an existing method, 1 to 47: for any other value
	/// GetMethod finds nothing and the Invoke call fails on a null MethodInfo. Each call builds a
	/// new Sequence, and later level changes do not alter sequences that were already returned.
	/// </summary>
	public Sequence GetPlayerTween(int tweenType)
	{

		// This has to run before the tween method is invoked. The tween methods pass the current
		// field values to move while they build, so the values get baked into the sequence at this
		// point.
		SetTweenMetaData();
		// For example, tweenType 12 gives "Type12Tween". The lookup is case-sensitive and uses no
		// leading zeros, so the method names must keep exactly this form.
		string rtnName = "Type" + tweenType.ToString() + "Tween";
		//get method

		MethodInfo info = GetType().GetMethod(rtnName, BindingFlags.Instance | BindingFlags.NonPublic);

		// The TypeNTween methods have no access modifier and so are private instance methods,
		// which is why the NonPublic and Instance flags find them. They take no parameters, which
		// matches the null argument list, and they return Sequence, so the cast succeeds.
		return (Sequence)info.Invoke(this, null);
	}

    /// <summary>
    /// Fills the six timing rows once. Row 0 and row 1 hold the same values, and from row 1 to row
    /// 5 both the hop duration and the pause fall, so a higher row index means a faster rhythm.
    /// </summary>
    void FillPlayerTweenData()
    {
        // Because the elements are structs, each row can be assigned field by field without
        // creating objects. SetTweenMetaData reads rows 1 to 5.
        playerTweenData = new PlayerTweenData[6];

        playerTweenData[0].jumpSpeed = 0.9f;
        playerTweenData[0].waitTime = 0.1f;

        playerTweenData[1].jumpSpeed = 0.9f;
        playerTweenData[1].waitTime = 0.1f;

        // Row 2: 0.7 s hops with 0.06 s pauses, so one plain hop and its pause take 0.76 s.
        playerTweenData[2].jumpSpeed = 0.7f;
        playerTweenData[2].waitTime = 0.06f;

        // Row 3: 0.5 s hops with 0.05 s pauses, 0.55 s per plain hop and pause.
        playerTweenData[3].jumpSpeed = 0.5f;
        playerTweenData[3].waitTime = 0.05f;       

        // Row 4: 0.3 s hops with 0.02 s pauses, 0.32 s per plain hop and pause.
        playerTweenData[4].jumpSpeed = 0.3f;
        playerTweenData[4].waitTime = 0.02f;   

        // Row 5 is the fastest row: 0.25 s hops with 0.02 s pauses, 0.27 s per plain hop and
        // pause. From level 181 up it is the only row the switch uses.
        playerTweenData[5].jumpSpeed = 0.25f;
        playerTweenData[5].waitTime = 0.02f;   



    }

	/// <summary>
	/// Maps the current level to timing by side effect only: it writes jumpSpeed, waitTime,
	/// speedOffset and waitOffset and returns nothing. The tween methods read those four fields
	/// right after this call.
	/// </summary>
	void SetTweenMetaData()
	{
		// speedOffset and waitOffset start at 1 on every call and are changed only by the cases
		// that list them. A level with no case (0, negative, or above 500) matches nothing and
		// keeps the previous jumpSpeed and waitTime.
		speedOffset = 1;
		waitOffset = 1;
		// The level is read at call time. Each case copies one row of playerTweenData, and some
		// also set speedOffset, waitOffset or waitTime. The cases run from 1 to 500 with no
		// default branch.
		switch (Singleton<GameManager>.Instance.currentLevel)
        {
            // Levels 1 and 2 give 0.9 s hops and 0.1 s pauses, with speedOffset 1.
            case 1:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 2:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            // Levels 3 and 4 use row 2 with speedOffset 0.9, so the scaled hops last 0.7 × 0.9 =
            // 0.63 s and the others 0.7 s.
            case 3:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.9f;
                break;
            case 4:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.9f;
                break;
            // Level 5 uses row 3 and leaves speedOffset at 1, so every hop lasts 0.5 s.
            case 5:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            // Level 6 goes back to row 1 with speedOffset 0.9, so the scaled hops last 0.9 × 0.9 =
            // 0.81 s.
            case 6:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                speedOffset = 0.9f;
                break;
            case 7:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 8:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 9:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            // Level 10: 0.5 × 0.9 = 0.45 s scaled hops, 0.5 s for the rest, with 0.05 s pauses.
            case 10:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.9f;
                break;
            case 11:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 12:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 13:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 14:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.9f;
                break;
            // Level 15: 0.5 × 0.8 = 0.4 s scaled hops.
            case 15:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.8f;
                break;
            // Levels 16 and 21 use row 1 with speedOffset 0.7, so the scaled hops last 0.63 s and
            // the plain ones 0.9 s.
            case 16:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                speedOffset = 0.7f;
                break;
            case 17:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                speedOffset = 0.8f;
                break;
            case 18:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.7f;
                break;
            // Level 19: row 2 with 0.6, so the scaled hops last 0.7 × 0.6 = 0.42 s.
            case 19:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.6f;
                break;
            // Level 20: row 3 with 0.5, so the scaled hops last 0.25 s, half of the plain 0.5 s.
            case 20:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.5f;
                break;
            case 21:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                speedOffset = 0.7f;
                break;
            case 22:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 23:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 24:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 25:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 26:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 27:
                jumpSpeed = playerTweenData[1].jumpSpeed;
                waitTime = playerTweenData[1].waitTime;
                break;
            case 28:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 29:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 30:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 31:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 32:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            // Level 33 is the first level on row 4: 0.3 s hops with 0.02 s pauses. From here to
            // level 45 the rows cycle 2, 3, 4 every three levels.
            case 33:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 34:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 35:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 36:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 37:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 38:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 39:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 40:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 41:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 42:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 43:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 44:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 45:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            // Level 46: row 2 with 0.8, so the scaled hops last 0.56 s.
            case 46:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.8f;
                break;
            case 47:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.8f;
                break;
            // Level 48: row 4 with 0.7, so the scaled hops last 0.21 s.
            case 48:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.7f;
                break;
            case 49:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.8f;
                break;
            // Level 50: row 4 with 0.5, so the scaled hops last 0.15 s.
            case 50:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.5f;
                break;
            case 51:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 52:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 53:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 54:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 55:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 56:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 57:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 58:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 59:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 60:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 61:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 62:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            // Level 63 is the first level on row 5 (0.25 s, 0.02 s). Levels 63 to 114 alternate
            // among rows 3, 4 and 5.
            case 63:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Level 64: row 3 with 0.4, so the scaled hops last 0.2 s against 0.5 s for the plain
            // ones.
            case 64:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.4f;
                break;
            case 65:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.6f;
                break;
            case 66:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 67:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 68:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 69:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            
            case 70:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 71:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            // Level 72: row 5 with 0.3, so the scaled hops last 0.075 s.
            case 72:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 73:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            // Levels 74 and 79 use row 4 with 0.3, so the scaled hops last 0.09 s.
            case 74:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.3f;
                break;
            case 75:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 76:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 77:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 78:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 79:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.3f;
                break;
            case 80:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 81:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 82:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 83:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 84:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 85:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 86:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 87:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 88:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 89:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 90:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 91:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 92:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 93:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 94:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 95:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 96:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 97:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.5f;
                break;
            case 98:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 99:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 100:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 101:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 102:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 103:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 104:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 105:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 106:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 107:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 108:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 109:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 110:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 111:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 112:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 113:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 114:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Levels 115 to 150 all use row 5. Only levels 121, 136, 137, 138 and 140 change
            // speedOffset.
            case 115:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 116:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 117:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 118:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 119:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 120:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 121:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 122:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 123:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 124:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 125:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 126:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 127:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 128:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 129:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 130:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 131:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 132:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 133:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 134:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 135:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 136:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 137:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            // Level 138: 0.25 × 0.2 = 0.05 s scaled hops.
            case 138:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.2f;
                break;
            case 139:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 140:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 141:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 142:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 143:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 144:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 145:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 146:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 147:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 148:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 149:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 150:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // After the run on row 5, levels 151 and 152 step back to row 4 and levels 153 to 162
            // to row 3, which gives slower hops again.
            case 151:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 152:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            case 153:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 154:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 155:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 156:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 157:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 158:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.5f;
                break;
            case 159:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.6f;
                break;
            case 160:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.5f;
                break;
            case 161:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            case 162:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                break;
            // Levels 163 to 167 use row 2. Levels 163 and 167 scale by 0.4, so the scaled hops
            // last 0.28 s.
            case 163:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.4f;
                break;
            case 164:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 165:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 166:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 167:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.4f;
                break;
            // Levels 168 to 170 use row 4. Level 169 scales by 0.4, so the scaled hops last 0.12
            // s.
            case 168:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;

            case 169:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                speedOffset = 0.4f;
                break;
            case 170:
                jumpSpeed = playerTweenData[4].jumpSpeed;
                waitTime = playerTweenData[4].waitTime;
                break;
            // Levels 171 to 173 use row 3 and levels 174 to 180 use row 2. Level 172 gives 0.5 ×
            // 0.3 = 0.15 s scaled hops.
            case 171:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.5f;
                break;
            case 172:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.3f;
                break;
            case 173:
                jumpSpeed = playerTweenData[3].jumpSpeed;
                waitTime = playerTweenData[3].waitTime;
                speedOffset = 0.5f;
                break;
            case 174:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.6f;
                break;
            case 175:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.6f;
                break;
            case 176:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 177:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 178:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                break;
            case 179:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.5f;
                break;
            // Level 180: row 2 with 0.3, so the scaled hops last 0.21 s.
            case 180:
                jumpSpeed = playerTweenData[2].jumpSpeed;
                waitTime = playerTweenData[2].waitTime;
                speedOffset = 0.3f;
                break;
            // From level 181 to level 500 every case copies row 5, so only speedOffset, waitOffset
            // and the single waitTime override at level 215 tell these levels apart.
            case 181:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 182:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 183:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 184:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 185:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 186:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 187:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 188:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 189:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 190:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 191:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 192:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 193:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 194:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 195:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 196:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 197:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 198:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 199:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 200:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Levels 201 to 209 lower speedOffset by 0.1 per level, from 0.9 to 0.1, so the scaled
            // hops shrink from 0.225 s to 0.025 s.
            case 201:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.9f;
                break;
            case 202:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 203:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.7f;
                break;
            case 204:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 205:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 206:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 207:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 208:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.2f;
                break;
            // Level 209 gives the shortest hop among the cases that set speedOffset: 0.25 × 0.1 =
            // 0.025 s.
            case 209:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.1f;
                break;
            case 210:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 211:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 212:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 213:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 214:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // At level 215 the row copy is followed by a second assignment that wins, so waitTime
            // is 0. Every pause then comes out as 0, including the ones multiplied by extendedWait
            // or waitOffset, because 0 × 10 is still 0.
            case 215:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                // This assignment runs after the row copy on the line above, so 0 is the value the
                // tween methods read.
                waitTime = 0;
                break;
            case 216:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 217:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 218:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 219:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 220:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 221:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.9f;
                break;
            case 222:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 223:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 224:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 225:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 226:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 227:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 228:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 229:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 230:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 231:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 232:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 233:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 234:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 235:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 236:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 237:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 238:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 239:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Levels 240 to 245 all use speedOffset 0.5, which gives 0.125 s scaled hops.
            case 240:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 241:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 242:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 243:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 244:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 245:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 246:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 247:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 248:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 249:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 250:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 251:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 252:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 253:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 254:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 255:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 256:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 257:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 258:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 259:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 260:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 261:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 262:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 263:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 264:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 265:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 266:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Level 267 uses 0.8 (0.2 s scaled hops) and level 268 uses 0.4 (0.1 s).
            case 267:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 268:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 269:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 270:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 271:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 272:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 273:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 274:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 275:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 276:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 277:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 278:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 279:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 280:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 281:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 282:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 283:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 284:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 285:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 286:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 287:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 288:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            // Level 289 uses 0.95, so the scaled hops last 0.2375 s, almost the plain 0.25 s.
            case 289:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.95f;
                break;
            case 290:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 291:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 292:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 293:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.9f;
                break;
            case 294:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 295:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 296:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 297:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 298:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 299:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 300:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 301:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.7f;
                break;
            case 302:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 303:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 304:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 305:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 306:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 307:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.2f;
                break;
            case 308:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.2f;
                break;
            case 309:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 310:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 311:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 312:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 313:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 314:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 315:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 316:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 317:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 318:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 319:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 320:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 321:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.9f;
                break;
            case 322:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.9f;
                break;
            // Level 323 is the first speedOffset above 1: 0.25 × 1.2 = 0.3 s, so the scaled hops
            // are slower than the plain ones.
            case 323:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.2f;
                break;
            case 324:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 325:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 326:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 327:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Levels 328 to 330 raise the factor to 1.1, 1.2 and 1.4, so the scaled hops last
            // 0.275 s, 0.3 s and 0.35 s.
            case 328:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.1f;
                break;
            case 329:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.2f;
                break;
            case 330:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.4f;
                break;
            case 331:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 332:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 333:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 334:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 335:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 336:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 337:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 338:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 339:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Levels 340 to 345 all use 0.5, which gives 0.125 s scaled hops.
            case 340:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 341:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 342:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 343:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 344:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 345:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 346:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 347:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 348:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 349:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 350:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 351:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 352:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 353:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 354:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 355:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 356:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 357:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 358:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 359:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 360:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 361:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 362:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 363:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 364:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 365:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 366:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 367:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 368:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 369:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 370:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 371:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 372:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 373:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 374:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 375:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 376:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 377:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 378:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 379:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            // Level 380 sets speedOffset to 1, the same value the method set at its start, so its
            // hops are all 0.25 s.
            case 380:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1f;
                break;
            case 381:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 382:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 383:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 384:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 385:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 386:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 387:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            // Levels 388 to 390 slow the scaled hops to 0.375 s, 0.35 s and 0.275 s with factors
            // 1.5, 1.4 and 1.1.
            case 388:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.5f;
                break;
            case 389:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.4f;
                break;
            case 390:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 1.1f;
                break;
            case 391:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 392:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 393:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 394:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 395:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 396:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 397:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 398:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 399:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 400:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Level 401 is the first to set waitOffset. At 0 it removes the pauses that Type38 to
            // Type47 multiply by waitOffset and leaves all other pauses at 0.02 s.
            case 401:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 402:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 403:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.7f;
                break;
            // Level 404: waitOffset 0.3 shortens the affected pauses to 0.02 × 0.3 = 0.006 s.
            case 404:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0.3f;
                break;
            // Levels 405 to 407 combine both factors: the affected pauses drop to 0, and the
            // scaled hops last 0.125 s.
            case 405:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.5f;
                break;
            case 406:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.5f;
                break;
            case 407:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.5f;
                break;
            case 408:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            // Level 409: 0.25 × 0.1 = 0.025 s scaled hops with normal pauses.
            case 409:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.1f;
                break;
            // Levels 410 and 411: no affected pauses, and the scaled hops last 0.075 s.
            case 410:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.3f;
                break;
            case 411:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.3f;
                break;
            case 412:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 413:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 414:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.5f;
                break;
            case 415:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.5f;
                break;
            case 416:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // Levels 417 to 419: waitOffset 0.2 makes the affected pauses 0.004 s.
            case 417:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0.2f;
                break;
            case 418:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0.2f;
                break;
            case 419:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0.2f;
                break;
            case 420:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            // Levels 421 to 424 set only speedOffset 0.3 (0.075 s hops). Level 425 adds waitOffset
            // 0.
            case 421:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                
                speedOffset = 0.3f;
                break;
            case 422:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                
                speedOffset = 0.3f;
                break;
            case 423:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 424:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                
                speedOffset = 0.3f;
                break;
            case 425:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                
                speedOffset = 0.3f;
                break;
            case 426:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 427:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 428:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 429:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 430:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 431:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 432:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 433:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 434:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 435:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 436:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 437:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 438:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 439:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 440:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 441:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 442:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 443:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            // Levels 444 and 446: waitOffset 0.1 leaves 0.002 s in the affected pauses. Level 445
            // removes them.
            case 444:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0.1f;
                break;
            case 445:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 446:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0.1f;
                break;
            case 447:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 448:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 449:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 450:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 451:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 452:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 453:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 454:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 455:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 456:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 457:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 458:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 459:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            // Level 460 combines waitOffset 0 with 0.125 s scaled hops.
            case 460:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                speedOffset = 0.5f;
                break;
            case 461:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 462:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.4f;
                break;
            case 463:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 464:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 465:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 466:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 467:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 468:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            // Level 469 uses 0.95, so the scaled hops last 0.2375 s.
            case 469:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.95f;
                break;
            case 470:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 471:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 472:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            case 473:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 474:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 475:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 476:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 477:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 478:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 479:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 480:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.3f;
                break;
            // Levels 481, 485 to 489 and 491 remove the waitOffset pauses and keep every hop at
            // 0.25 s.
            case 481:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 482:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 483:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 484:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 485:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 486:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 487:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 488:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 489:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 490:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 491:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                waitOffset = 0;
                break;
            case 492:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 493:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.5f;
                break;
            case 494:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.6f;
                break;
            case 495:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                speedOffset = 0.8f;
                break;
            case 496:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 497:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 498:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            case 499:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
            // This is the highest case. Higher levels fall through the switch with the offsets
            // just reset to 1.
            case 500:
                jumpSpeed = playerTweenData[5].jumpSpeed;
                waitTime = playerTweenData[5].waitTime;
                break;
        }
         
	}

    #region Easy Tweens

    /// <summary>
    /// Ten hops climbing from slot 2 to 6 and back to 1: 2, 3, 4, 5, 6, 5, 4, 3, 2, 1. The even
    /// hops are scaled by speedOffset, and each hop pauses waitTime. At level 3 (0.7 s, 0.06 s,
    /// 0.9) that is 5 × 0.7 + 5 × 0.63 + 10 × 0.06 = 3.5 + 3.15 + 0.6 = 7.25 s.
    /// </summary>
    Sequence Type1Tween()
    {
        // Each Append queues its nested hop-plus-pause sequence after everything appended before
        // it, so the hops play one after another in the written order.
        Sequence jumpSequence = DOTween.Sequence();

        // move returns a sub-sequence made of one jump and one interval. Appending it keeps that
        // hop and its pause together as a single step.
        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        // The scaled duration reaches move as its speed argument, so only this hop changes length;
        // the pause after it is still plain waitTime.
        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        // Like every tween method here, it ends with a hop to slot 1. The next sequence built for
        // this transform therefore starts from there, provided this one has finished.
        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        // No Play, loop or callback is set here, so the caller receives the sequence exactly as
        // built and decides what to do with it.
        return jumpSequence;
    }

    /// <summary>
    /// Twelve hops: a short out-and-back 2, 3, 2, 1, then a climb 4, 5, 6 and a descent 5, 4, 3, 2,
    /// 1, with speedOffset on the even hops. With row 1 timing and speedOffset 1 it lasts 12 × (0.9
    /// + 0.1) = 12 s.
    /// </summary>
    Sequence Type2Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );
        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );
        // The fourth hop returns to slot 1. The fifth then jumps three slots up to 4 in the same
        // duration as a one-slot step, because move's duration ignores distance.
        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Eight hops that skip a slot on the way up, 2, 4, 6, then step down 5, 4, 3, 2, 1, with
    /// speedOffset on the even hops. At level 5 (row 3, speedOffset 1) it takes 8 × 0.55 = 4.4 s.
    /// </summary>
    Sequence Type3Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Eight hops 3, 5, 4, 6, 4, 3, 2, 1 that zigzag near the top before the descent, with the even
    /// hops scaled. At level 10 (0.5 s, 0.05 s, 0.9) that is 4 × 0.5 + 4 × 0.45 + 8 × 0.05 = 2 +
    /// 1.8 + 0.4 = 4.2 s.
    /// </summary>
    Sequence Type4Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Eight hops 3, 5, 6, 4, 2, 1, 3, 1. Unlike the other TypeNTween methods it never reads
    /// speedOffset, so every hop lasts jumpSpeed. At level 20, with speedOffset 0.5, it still gives
    /// 8 × 0.55 = 4.4 s.
    /// </summary>
    Sequence Type5Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        // After reaching slot 1 the path bounces back up to 3 and down to 1 again, so the tween
        // ends with two extra hops.
        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Eight hops 4, 6, 5, 3, 2, 1, 3, 1: it starts at slot 4, peaks at 6, descends to 1 and then
    /// bounces through 3. The even hops use speedOffset.
    /// </summary>
    Sequence Type6Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// The same slot path as Type5, 3, 5, 6, 4, 2, 1, 3, 1, but the even hops are scaled, so levels
    /// with a speedOffset below 1 shorten every second hop.
    /// </summary>
    Sequence Type7Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// The same ten hops, offsets and pauses as Type1, so both give identical timing at any level.
    /// </summary>
    Sequence Type8Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Ten hops 4, 5, 1, 2, 6, 3, 4, 3, 2, 1 with the even hops scaled. The long jumps from 5 to 1
    /// and from 2 to 6 take exactly as long as one-slot steps, because every call passes slotDiff
    /// 0.
    /// </summary>
    Sequence Type9Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        // This is a four-slot drop from 5 to 1, timed at plain jumpSpeed like a neighbouring step.
        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Twelve hops 2, 3, 4, 6, 4, 5, 3, 5, 6, 3, 2, 1 with the even hops scaled. At level 8 (row 2,
    /// speedOffset 1) it lasts 12 × 0.76 = 9.12 s.
    /// </summary>
    Sequence Type10Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Fourteen hops 2, 1, 2, 3, 4, 3, 4, 5, 6, 5, 6, 4, 3, 1 that move two forward and one back,
    /// with the even hops scaled. Type20 and Type30 follow the same path with some pauses made
    /// tenfold.
    /// </summary>
    Sequence Type11Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Six hops 3, 5, 6, 4, 2, 1, the first six of Type7 with the same even-hop scaling. At level
    /// 63 (0.25 s, 0.02 s, speedOffset 1) it takes 6 × 0.27 = 1.62 s.
    /// </summary>
    Sequence Type12Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Eight hops 3, 4, 6, 5, 4, 3, 2, 1. Unlike tweens 1 to 12, the scaling falls on the odd hops,
    /// starting with the first. At level 16 (0.9 s, 0.1 s, 0.7) that is 4 × 0.63 + 4 × 0.9 + 8 ×
    /// 0.1 = 6.92 s.
    /// </summary>
    Sequence Type13Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Six hops 4, 5, 6, 3, 2, 1 with the odd hops scaled. The fourth hop drops three slots from 6
    /// to 3 in plain jumpSpeed.
    /// </summary>
    Sequence Type14Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Eight hops 3, 2, 1, 4, 5, 6, 3, 1 with the odd hops scaled: it descends to 1 first, climbs
    /// to 6, then drops back through 3 to 1.
    /// </summary>
    Sequence Type15Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// The same hops, offsets and pauses as Type1 and Type8.
    /// </summary>
    Sequence Type16Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Identical to Type16, so tween types 1, 8, 16 and 17 give the same sequence at a given level.
    /// </summary>
    Sequence Type17Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops 2, 4, 6, 5, 3, 4, 3, 2, 3, 1 with the odd hops scaled, and the first tween here to
    /// use extendedWait. At level 18 (0.7 s, 0.06 s, 0.7) the long pause lasts 0.6 s while the
    /// other nine last 0.06 s.
    /// </summary>
    Sequence Type18Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        // This pause is waitTime × extendedWait, ten times the usual. The next hop starts only
        // after it ends, because the interval is part of the same appended step.
        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Twelve hops on the Type10 path, 2, 3, 4, 6, 4, 5, 3, 5, 6, 3, 2, 1, with the odd hops scaled
    /// and tenfold pauses after hops 3 and 7. At level 19 (0.7 s, 0.06 s, 0.6) that is 6 × 0.42 + 6
    /// × 0.7 = 6.72 s of hops plus 10 × 0.06 + 2 × 0.6 = 1.8 s of pauses, 8.52 s in all.
    /// </summary>
    Sequence Type19Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Fourteen hops on the Type11 path with the odd hops scaled and tenfold pauses after hops 3, 7
    /// and 13. Type30 builds exactly the same sequence.
    /// </summary>
    Sequence Type20Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Six hops 3, 5, 6, 4, 2, 1 (the Type12 path) with the odd hops scaled and tenfold pauses
    /// after landing on 6 and after landing on 2. Type31 is identical.
    /// </summary>
    Sequence Type21Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops climbing 2 to 6 and back to 1, with the even hops scaled and tenfold pauses after
    /// hops 4, 6, 8 and 10. At level 22 (0.9 s, 0.1 s, speedOffset 1) that is 9 + 6 × 0.1 + 4 × 1.0
    /// = 13.6 s.
    /// </summary>
    Sequence Type22Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        // The second hop is scaled but keeps a plain pause, the only scaled hop in this method
        // without a long pause. Type32 differs from this method just there.
        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Fourteen hops 2, 3, 4, 5, 6, 5, 4, 5, 6, 5, 4, 3, 2, 1 that reach slot 6 twice. The even
    /// hops are scaled, and hops 2, 8, 10 and 12 pause tenfold. Type33 is identical.
    /// </summary>
    Sequence Type23Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops starting 3, 3, then 4, 5, 6, 5, 4, 3, 2, 1, with the odd hops scaled and tenfold
    /// pauses after hops 3, 5 and 7. Type34 is identical.
    /// </summary>
    Sequence Type24Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        // The target is the slot the first hop already reached, so DOLocalJump ends where it
        // starts and the object only bounces in place for jumpSpeed.
        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops 3, 2, 3, 5, 6, 5, 4, 3, 2, 1. Every odd hop is scaled and followed by a long pause,
    /// and the seventh pause is twice as long as the others. Type35 is identical.
    /// </summary>
    Sequence Type25Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        // extendedWait * 2 makes this pause 20 × waitTime. At row 3 (0.05 s) that is 1.0 s,
        // against 0.5 s for the other long pauses.
        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * (extendedWait * 2))
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Ten hops 2, 3, 4, 5, 6, 5, 4, 3, 2, 1, each odd one scaled and followed by a tenfold pause.
    /// At level 26 (0.9 s, 0.1 s, speedOffset 1) that is 9 + 5 × 0.1 + 5 × 1.0 = 14.5 s.
    /// </summary>
    Sequence Type26Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// The same ten-slot path as Type1, but the scaling sits on the odd hops, starting with the
    /// first, and no pause is extended.
    /// </summary>
    Sequence Type27Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Type18's path and scaling with one more tenfold pause, after the first hop.
    /// </summary>
    Sequence Type28Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Builds the same sequence as Type19: the same path, scaling and long pauses.
    /// </summary>
    Sequence Type29Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Builds the same sequence as Type20.
    /// </summary>
    Sequence Type30Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Builds the same sequence as Type21.
    /// </summary>
    Sequence Type31Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Type22 with the second hop's pause also extended, so all five scaled hops pause tenfold. At
    /// level 32 (0.5 s, 0.05 s, speedOffset 1) that is 5 + 5 × 0.05 + 5 × 0.5 = 7.75 s.
    /// </summary>
    Sequence Type32Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Builds the same sequence as Type23.
    /// </summary>
    Sequence Type33Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Builds the same sequence as Type24, including the in-place second hop.
    /// </summary>
    Sequence Type34Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Builds the same sequence as Type25, including the doubled pause after the seventh hop.
    /// </summary>
    Sequence Type35Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * (extendedWait * 2))
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Type26 plus a tenfold pause after the final hop to slot 1. That pause adds nothing visible
    /// except a later end of the sequence. At level 36 (0.3 s, 0.02 s, speedOffset 1): 3 + 4 × 0.02
    /// + 6 × 0.2 = 4.28 s.
    /// </summary>
    Sequence Type36Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * extendedWait)
            );

        // This long pause comes after the last hop, so it only pushes back the moment the sequence
        // reports completion.
        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime * extendedWait)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Type27's path and scaling with a single tenfold pause, after the eighth hop to slot 3.
    /// </summary>
    Sequence Type37Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// The first tween to read waitOffset. The pauses after hops 1 to 5 and after the final hop use
    /// waitTime × waitOffset, and hops 6 to 9 keep plain waitTime. At level 401 (0.25 s, 0.02 s,
    /// waitOffset 0) it lasts 10 × 0.25 + 4 × 0.02 = 2.58 s.
    /// </summary>
    Sequence Type38Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        // With waitOffset 1 this equals waitTime. Levels that set it to 0 make the climb from 2 to
        // 6 run without stops.
        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        // Unlike the other even hops here, the final hop uses plain jumpSpeed, but its pause is
        // still scaled by waitOffset.
        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime * waitOffset)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Twelve hops on the Type19 path with the even hops scaled, tenfold pauses after hops 3 and 7,
    /// and waitOffset on the pauses after hops 2, 6 and 10.
    /// </summary>
    Sequence Type39Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Six hops 3, 5, 6, 4, 2, 1 with the even hops scaled, tenfold pauses after the odd hops and
    /// waitOffset on the pause after hop 2. At level 40 (0.7 s, 0.06 s, offsets 1): 4.2 + 3 × 0.6 +
    /// 3 × 0.06 = 6.18 s.
    /// </summary>
    Sequence Type40Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Fourteen hops on the Type11 path with the even hops scaled, tenfold pauses after hops 1, 5,
    /// 7, 9 and 13, and waitOffset on the pauses after hops 2, 6 and 10.
    /// </summary>
    Sequence Type41Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops climbing 2 to 6 and back to 1 that alternate two kinds of pause: odd hops are
    /// scaled and pause waitTime × waitOffset, even hops pause tenfold. At level 42 (0.3 s, 0.02 s,
    /// offsets 1): 3 + 5 × 0.02 + 5 × 0.2 = 4.1 s.
    /// </summary>
    Sequence Type42Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime * extendedWait)
            );

        return jumpSequence;
    }

    /// <summary>
    /// Fourteen hops 3, 2, 1, 2, 3, 4, 5, 6, 5, 4, 5, 3, 2, 1. Every even hop is scaled and pauses
    /// waitTime × waitOffset, and hops 3, 7 and 11 pause tenfold.
    /// </summary>
    Sequence Type43Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime )
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops 2, 5, 6, 5, 4, 3, 2, 1, 3, 1 with the even hops scaled, tenfold pauses after hops
    /// 1, 5, 7 and 9, and waitOffset on the pauses after hops 2 and 6.
    /// </summary>
    Sequence Type44Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        // The opening hop from slot 2 to slot 5 crosses three slots in one plain hop and is then
        // held for a tenfold pause.
        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime )
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops 3, 5, 6, 5, 4, 3, 2, 1, 3, 1 with the even hops scaled, tenfold pauses after hops
    /// 1, 3, 7 and 9, and waitOffset on the pauses after hops 4, 8 and 10.
    /// </summary>
    Sequence Type45Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops climbing 2 to 6 and back to 1 with the even hops scaled, tenfold pauses after hops
    /// 1, 5 and 9, and waitOffset on the pauses after hops 4, 8 and 10.
    /// </summary>
    Sequence Type46Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(6, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(5, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * extendedWait)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
            );


        return jumpSequence;
    }

    /// <summary>
    /// Ten hops climbing 2 to 6 and back to 1 with the even hops scaled and no long pauses.
    /// waitOffset applies to the pauses after hops 5 to 9, so with waitOffset 0 the object lands on
    /// 6 and descends 5, 4, 3, 2, 1 without stopping. At level 401 that is 10 × 0.25 + 5 × 0.02 =
    /// 2.6 s.
    /// </summary>
    Sequence Type47Tween()
    {
        Sequence jumpSequence = DOTween.Sequence();

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
            move(3, 0, jumpSpeed * speedOffset, waitTime)
            );

        jumpSequence.Append(
            move(4, 0, jumpSpeed, waitTime)
            );

        jumpSequence.Append(
           move(5, 0, jumpSpeed * speedOffset, waitTime)
           );

        // From this hop through the ninth, the pause depends on waitOffset, so levels such as 401
        // or 404 shorten or remove the stops on the way down.
        jumpSequence.Append(
           move(6, 0, jumpSpeed, waitTime * waitOffset)
           );

        jumpSequence.Append(
           move(5, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
           );

        jumpSequence.Append(
           move(4, 0, jumpSpeed, waitTime * waitOffset)
           );

        jumpSequence.Append(
           move(3, 0, jumpSpeed * speedOffset, waitTime * waitOffset)
           );

        jumpSequence.Append(
            move(2, 0, jumpSpeed, waitTime * waitOffset)
            );

        jumpSequence.Append(
            move(1, 0, jumpSpeed * speedOffset, waitTime)
            );


        return jumpSequence;
    }

    #endregion

    #region Utility
    /// <summary>
    /// Builds one hop as a sub-sequence: a single arc to the column position for slotId, followed
    /// by delay seconds of idle time. The duration is speed + speed × slotDiff; every shown call
    /// passes slotDiff 0, so it is just speed, whereas slotDiff 2 would make it 3 × speed.
    /// </summary>
    Sequence move(int slotId, int slotDiff, float speed, float delay)
    {
        // The arc height is half of cellHeight; for example, a cellHeight of 1.5 gives a 0.75 jump
        // height. It is read on every call, so a change to cellHeight affects only sequences built
        // afterwards.
        float jumpPower = GridDataManager.Instance.cellHeight / 2;

        // The end point's x comes from GetCurrentPositionInCol(slotId), its y from the local y of
        // gridBottomLeftTransform, and z is 0, all as local coordinates. One jump with a linear
        // ease means the object travels at an even rate from start to end.
        Sequence sequence = transform.DOLocalJump(new Vector3(GridDataManager.Instance.GetCurrentPositionInCol(slotId), GridDataManager.Instance.gridBottomLeftTransform.transform.localPosition.y, 0), jumpPower, 1, speed + (speed * slotDiff)).SetEase(Ease.Linear);
        // The interval is appended after the jump inside this sub-sequence, so the pause belongs
        // to the hop. A delay of 0 adds no time.
        sequence.AppendInterval(delay);
        // The caller appends this sub-sequence, which nests it inside the tween's sequence in the
        // order the calls are written.
        return sequence;
    }
    #endregion

}
