/*
 * Translates role, position, match status and phase values into the Rensalio.Sports enums and
 * clock parts, and lists which source stat codes feed each stat tag. Most tables have a Get method
 * that uses TryGetValue and returns a fixed fallback for a missing key, so those methods never
 * throw KeyNotFoundException. All tables are built once by the type's static initialisation, in
 * declaration order. GetGamePart picks a clock part from the caller's list by its Number, not by
 * its position in the list.
 */
using System.Collections.Generic;
using System.Linq;
using Rensalio.Clock.Interfaces;
using Rensalio.Sports.Enums;
using Rensalio.Sports.Zenlelix;
using EFootballCoachFunction = Rensalio.Sports.Enums.EFootballCoachFunction;
using EFootballPlayerPosition = Rensalio.Sports.Enums.EFootballPlayerPosition;
using FieldPosition = Rensalio.Sports.Zenlelix.FieldPosition;
using PlayerDetailedFieldPosition = Rensalio.Sports.Zenlelix.PlayerDetailedFieldPosition;

namespace Rensalio.Sports;

internal static class Translations
{
    /// <summary>
    /// Score appears only here; the other three tags also occur as tags in Stats.
    /// </summary>
    public static string[] ScoreStats { get; } = [
        "Score",
        "Goals",
        "OwnGoals",
        "PenaltyGoals",
    ];

    /// <summary>
    /// RedCards and YellowCards are also Stats tags, while DoubleYellowCards has no entry there.
    /// </summary>
    public static string[] CardsStats { get; } = [
        "RedCards",
        "YellowCards",
        "DoubleYellowCards",
    ];

    /// <summary>
    /// Roles not listed fall back to Assistant in GetCoachFunction, so the two Assistant entries
    /// give the same result as leaving them out. SECOND_ASSISTANT_COACH maps to Delegate.
    /// </summary>
    public static IReadOnlyDictionary<CoachRole, EFootballCoachFunction> CoachFunctions { get; } = new Dictionary<CoachRole, EFootballCoachFunction>
    {
        [CoachRole.COACH] = EFootballCoachFunction.Coach,
        [CoachRole.SECOND_ASSISTANT_COACH] = EFootballCoachFunction.Delegate,

        [CoachRole.GOALKEEPER_COACH] = EFootballCoachFunction.Assistant,
        [CoachRole.ASSISTANT_COACH] = EFootballCoachFunction.Assistant,
    };

    /// <summary>
    /// Seven roles get int.MaxValue cast to ERefereeFunction, the same value GetRefereeFunction
    /// returns for an unlisted role, so callers cannot tell those two cases apart.
    /// </summary>
    public static IReadOnlyDictionary<PersonRole, ERefereeFunction> RefereeFunctions { get; } = new Dictionary<PersonRole, ERefereeFunction>
    {
        [PersonRole.TIMEKEEPER] = (ERefereeFunction)int.MaxValue,
        [PersonRole.REFEREE_OBSERVER] = (ERefereeFunction)int.MaxValue,
        [PersonRole.REFEREE_ONE] = (ERefereeFunction)int.MaxValue,
        [PersonRole.REFEREE_TWO] = (ERefereeFunction)int.MaxValue,
        [PersonRole.REFEREE_THREE] = (ERefereeFunction)int.MaxValue,
        [PersonRole.REFEREE] = ERefereeFunction.Main,
        [PersonRole.FOURTH_OFFICIAL] = ERefereeFunction.Fourth,
        [PersonRole.ASSISTANT_REFEREE_ONE] = ERefereeFunction.Assistant1,
        [PersonRole.ASSISTANT_REFEREE_TWO] = ERefereeFunction.Assistant2,
        [PersonRole.ADDITIONAL_ASSISTANT_REFEREE_ONE] = (ERefereeFunction)int.MaxValue,
        [PersonRole.ADDITIONAL_ASSISTANT_REFEREE_TWO] = (ERefereeFunction)int.MaxValue,
        [PersonRole.VIDEO_ASSISTANT_REFEREE] = ERefereeFunction.Var,
        [PersonRole.ASSISTANT_VIDEO_ASSISTANT_REFEREE] = ERefereeFunction.Avar,
        [PersonRole.ASSISTANT_VIDEO_ASSISTANT_REFEREE_TWO] = ERefereeFunction.Avar2,
        [PersonRole.ASSISTANT_VIDEO_ASSISTANT_REFEREE_THREE] = ERefereeFunction.Avar3,
        [PersonRole.ASSISTANT_VIDEO_ASSISTANT_REFEREE_ONE] = ERefereeFunction.Avar1,
        [PersonRole.ZENLELIX_DELEGATE] = ERefereeFunction.Delegate,
    };

    /// <summary>
    /// Only the four basic positions are present; GetFieldPosition turns any other value into
    /// Unknown.
    /// </summary>
    public static IReadOnlyDictionary<FieldPosition, EFootballFieldPosition> PlayerFieldPositions { get; } = new Dictionary<FieldPosition, EFootballFieldPosition>
    {
        [FieldPosition.GOALKEEPER] = EFootballFieldPosition.Goalkeeper,
        [FieldPosition.DEFENDER] = EFootballFieldPosition.Defender,
        [FieldPosition.MIDFIELDER] = EFootballFieldPosition.Midfielder,
        [FieldPosition.FORWARD] = EFootballFieldPosition.Forward,
    };

    /// <summary>
    /// Used by the one-argument GetDetailedFieldPosition; with no detail, every DEFENDER becomes Cb
    /// and every MIDFIELDER becomes Mid.
    /// </summary>
    public static IReadOnlyDictionary<FieldPosition, EFootballPlayerPosition> PlayerPositions { get; } = new Dictionary<FieldPosition, EFootballPlayerPosition>
    {
        [FieldPosition.GOALKEEPER] = EFootballPlayerPosition.Gk,
        [FieldPosition.DEFENDER] = EFootballPlayerPosition.Cb,
        [FieldPosition.MIDFIELDER] = EFootballPlayerPosition.Mid,
        [FieldPosition.FORWARD] = EFootballPlayerPosition.Fwd
    };

    /// <summary>
    /// Many-to-one: STRIKER and WINGER both give Fwd, and FULL_BACK gives Lb. The two-argument
    /// lookup returns Gk for goalkeepers before it reaches this table.
    /// </summary>
    public static IReadOnlyDictionary<PlayerDetailedFieldPosition, EFootballPlayerPosition> PlayerDetailedFieldPositions { get; } = new Dictionary<PlayerDetailedFieldPosition, EFootballPlayerPosition>
    {
        [PlayerDetailedFieldPosition.GOALKEEPER] = EFootballPlayerPosition.Gk,
        [PlayerDetailedFieldPosition.CENTRE_BACK] = EFootballPlayerPosition.Cb,
        [PlayerDetailedFieldPosition.FULL_BACK] = EFootballPlayerPosition.Lb,
        [PlayerDetailedFieldPosition.ATTACKING_MIDFIELDER] = EFootballPlayerPosition.Amid,
        [PlayerDetailedFieldPosition.CENTRAL_MIDFIELDER] = EFootballPlayerPosition.Mid,
        [PlayerDetailedFieldPosition.DEFENSIVE_MIDFIELDER] = EFootballPlayerPosition.Dmid,
        [PlayerDetailedFieldPosition.STRIKER] = EFootballPlayerPosition.Fwd,
        [PlayerDetailedFieldPosition.WINGER] = EFootballPlayerPosition.Fwd,
        [PlayerDetailedFieldPosition.UNKNOWN] = EFootballPlayerPosition.Unk,
    };

    /// <summary>
    /// Only keys 0 to 5 exist; any other key throws KeyNotFoundException through the indexer, while
    /// TryGetValue returns false.
    /// </summary>
    public static IReadOnlyDictionary<int, int> Periods { get; } = new Dictionary<int, int>
    {
        [0] = 10,
        [1] = 1,
        [2] = 3,
        [3] = 5,
        [4] = 7,
        [5] = 9,
    };

    /// <summary>
    /// Each entry pairs one or more source codes and an operator with the tag they translate to.
    /// The forty entries keep their written order. Subtraction entries list the attempted code
    /// before the completed one. One code can feed several tags: cross_attempted feeds both Crosses
    /// and CrossesIncomplete.
    /// </summary>
    public static IReadOnlyList<(string[] Codes, ArithmeticOperator Operator, string Tag)> Stats { get; } =
    [
        (["assists"], ArithmeticOperator.None, "Assists"),
        (["attacks"], ArithmeticOperator.None, "Attacks"),
        (["dribbling"], ArithmeticOperator.None, "Dribbles"),
        (["goals"], ArithmeticOperator.None, "Goals"),
        (["attempts"], ArithmeticOperator.None, "Shots"),
        (["attempts_on_target"], ArithmeticOperator.None, "ShotsOnTarget"),
        (["goals_conceded"], ArithmeticOperator.None, "SufferedGoals"),
        (["cross_attempted"], ArithmeticOperator.None, "Crosses"),
        (["cross_completed"], ArithmeticOperator.None, "CrossesComplete"),
        (["cross_attempted", "cross_completed"], ArithmeticOperator.Subtraction, "CrossesIncomplete"),
        (["penalty_scored"], ArithmeticOperator.None, "PenaltyGoals"),
        (["passes_attempted"], ArithmeticOperator.None, "Passes"),
        (["passes_completed"], ArithmeticOperator.None, "PassesCompleted"),
        (["passes_attempted", "passes_completed"], ArithmeticOperator.Subtraction, "PassesIncompleted"),
        (["offsides"], ArithmeticOperator.None, "Offsides"),
        (["fouls_committed"], ArithmeticOperator.None, "FoulsCommitted"),
        (["fouls_suffered"], ArithmeticOperator.None, "FoulsSuffered"),
        (["yellow_cards",""], ArithmeticOperator.None, "YellowCards"),
        (["red_cards"], ArithmeticOperator.None, "RedCards"),
        (["saves"], ArithmeticOperator.None, "Saves"),
        (["corners"], ArithmeticOperator.None, "CornerKicks"),
        (["attempts_off_target"], ArithmeticOperator.None, "ShotsOffTarget"),
        (["blocked"], ArithmeticOperator.None, "Blocks"),
        (["attempts_blocked"], ArithmeticOperator.None, "ShotsBlocked"),
        (["recovered_ball"], ArithmeticOperator.None, "BallRetrievals"),
        (["own_goal_conceded"], ArithmeticOperator.None, "OwnGoals"),
        (["clearance_completed"], ArithmeticOperator.None, "Clearances"),
        (["penalty_miss"], ArithmeticOperator.None, "PenaltiesMissed"),
        (["free_kick"], ArithmeticOperator.None, "FreeKicks"),
        (["attempts_on_woodwork"], ArithmeticOperator.None, "ShotsOnPost"),
        (["tackles"], ArithmeticOperator.None, "Tackles"),
        (["penalty_conceded"], ArithmeticOperator.None, "PenaltiesCommitted"),
        (["saves_on_penalty"], ArithmeticOperator.None, "PenaltiesSaved"),
        (["goals_scored_inside_penalty_area"], ArithmeticOperator.None, "GoalsInsideArea"),
        (["goals_scored_outside_penalty_area"], ArithmeticOperator.None, "GoalsOutsideArea"),
        (["penalty_awarded"], ArithmeticOperator.None, "PenaltiesSuffered"),
        (["claims"], ArithmeticOperator.None, "Claims"),
        (["big_chance"], ArithmeticOperator.None, "Chances"),
        (["ball_possession"], ArithmeticOperator.None, "Possession"),
        (["attempts_conceded"], ArithmeticOperator.None, "ShotsAgainst"),
    ];

    /// <summary>
    /// Forty-one entries: Stats with GamesPlayed appended. This needs Stats to be initialised
    /// first; if this property were declared above it, ToList would get null and type
    /// initialisation would fail. The tuples are copied, but their Codes arrays are shared with
    /// Stats.
    /// </summary>
    public static IReadOnlyList<(string[] Codes, ArithmeticOperator Operator, string Tag)> PlayerStats { get; } =
        Stats.ToList()
            .Append((["matches_appearance"], ArithmeticOperator.None, "GamesPlayed"))
            .ToList();

    public static EFootballCoachFunction GetCoachFunction(CoachRole role)
    {
        // For example, an unlisted role returns Assistant, the same as ASSISTANT_COACH.
        return !CoachFunctions.TryGetValue(role, out var result) ? EFootballCoachFunction.Assistant : result;
    }

    public static ERefereeFunction GetRefereeFunction(PersonRole role)
    {
        return !RefereeFunctions.TryGetValue(role, out var result) ? (ERefereeFunction)int.MaxValue : result;
    }

    public static EFootballFieldPosition GetFieldPosition(FieldPosition position)
    {
        // Any position outside the four table entries becomes Unknown.
        return !PlayerFieldPositions.TryGetValue(position, out var result) ? EFootballFieldPosition.Unknown : result;
    }

    public static EFootballPlayerPosition GetDetailedFieldPosition(FieldPosition fieldPosition, PlayerDetailedFieldPosition position)
    {
        // A goalkeeper gives Gk whatever detail is passed, so GOALKEEPER with STRIKER gives Gk.
        // For any other field position the detail alone decides, so DEFENDER with WINGER gives
        // Fwd.
        if (fieldPosition == FieldPosition.GOALKEEPER) return EFootballPlayerPosition.Gk;

        // Missing detailed positions give Unk, the same result as UNKNOWN.
        return !PlayerDetailedFieldPositions.TryGetValue(position, out var result) ? EFootballPlayerPosition.Unk : result;
    }

    public static EFootballPlayerPosition GetDetailedFieldPosition(FieldPosition fieldPosition)
    {
        // The result is always one of Gk, Cb, Mid, Fwd or Unk.
        return !PlayerPositions.TryGetValue(fieldPosition, out var result) ? EFootballPlayerPosition.Unk : result;
    }

    internal static IClockPart GetGamePart(MatchStatus status, MatchPhase phase, IList<IClockPart> parts)
    {
        // Status decides first, and phase is read only for LIVE, so FINISHED gives part 10
        // whatever the phase. If no part has the chosen Number, FirstOrDefault returns null.
        // Shared numbers: ABANDONED and CANCELED give 14, SUSPENDED and PAUSE give 11, FULL_TIME
        // and END_EXTRA_TIME_SECOND_HALF give 8, UPCOMING and PRE_MATCH give 0. Anything unmatched
        // gives 12, like UNKNOWN.
        return status switch
        {
            MatchStatus.ABANDONED => parts.FirstOrDefault(x => x.Number == 14),
            MatchStatus.CANCELED => parts.FirstOrDefault(x => x.Number == 14),
            MatchStatus.FINISHED => parts.FirstOrDefault(x => x.Number == 10),
            MatchStatus.LIVE => phase switch
            {
                MatchPhase.END_EXTRA_TIME_SECOND_HALF => parts.FirstOrDefault(x => x.Number == 8),
                MatchPhase.END_SECOND_HALF => parts.FirstOrDefault(x => x.Number == 4),
                MatchPhase.EXTRA_TIME_BREAK => parts.FirstOrDefault(x => x.Number == 6),
                MatchPhase.EXTRA_TIME_FIRST_HALF => parts.FirstOrDefault(x => x.Number == 5),
                MatchPhase.EXTRA_TIME_SECOND_HALF => parts.FirstOrDefault(x => x.Number == 7),
                MatchPhase.FIRST_HALF => parts.FirstOrDefault(x => x.Number == 1),
                MatchPhase.FULL_TIME => parts.FirstOrDefault(x => x.Number == 8),
                MatchPhase.HALF_TIME_BREAK => parts.FirstOrDefault(x => x.Number == 2),
                MatchPhase.PAUSE => parts.FirstOrDefault(x => x.Number == 11),
                MatchPhase.PENALTY => parts.FirstOrDefault(x => x.Number == 9),
                MatchPhase.PRE_MATCH => parts.FirstOrDefault(x => x.Number == 0),
                MatchPhase.SECOND_HALF => parts.FirstOrDefault(x => x.Number == 3),
                _ => parts.FirstOrDefault(x => x.Number == 12),
            },
            MatchStatus.POSTPONED => parts.FirstOrDefault(x => x.Number == 13),
            MatchStatus.SUSPENDED => parts.FirstOrDefault(x => x.Number == 11),
            MatchStatus.UNKNOWN => parts.FirstOrDefault(x => x.Number == 12),
            MatchStatus.UPCOMING => parts.FirstOrDefault(x => x.Number == 0),
            _ => parts.FirstOrDefault(x => x.Number == 12),
        };
    }

    internal static IClockPart GetGamePart(GamePhase phase, IList<IClockPart> parts)
    {
        // The five mapped phases use the same numbers as the LIVE branch above. Any other phase
        // returns the first element regardless of its Number, or null for an empty list, rather
        // than part 12.
        return phase switch
        {
            GamePhase.EXTRA_TIME_FIRST_HALF => parts.FirstOrDefault(x => x.Number == 5),
            GamePhase.EXTRA_TIME_SECOND_HALF => parts.FirstOrDefault(x => x.Number == 7),
            GamePhase.FIRST_HALF => parts.FirstOrDefault(x => x.Number == 1),
            GamePhase.PENALTY => parts.FirstOrDefault(x => x.Number == 9),
            GamePhase.SECOND_HALF => parts.FirstOrDefault(x => x.Number == 3),
            _ => parts.FirstOrDefault(),
        };
    }
}
