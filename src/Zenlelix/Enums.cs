/*
 * Defines the string-valued enumerations that describe people, teams, seasons, rounds, statistics,
 * match conditions and video-review outcomes in Zenlelix data. Every member except
 * StatisticUnit.None carries an EnumMember attribute whose Value equals the member's own name.
 * That attribute fixes the text written and read by serializers that honour it. Only PersonType
 * and RoundMode name a JSON converter directly; the rest are read and written however the active
 * serializer settings treat enums. No member other than StatisticUnit.None has an explicit number,
 * so each integer value comes from the member's position, counting from zero.
 */
namespace Rensalio.Sports.Zenlelix
{
    using System.Runtime.Serialization;
    using Rensalio.Sports.Tools.Enums;

    #region ENUMS
    /// <summary>
    /// Newtonsoft.Json passes the second argument, PersonType.UNKNOWN, to the
    /// SafeStringEnumConverter constructor. Renaming or removing UNKNOWN therefore stops this
    /// attribute compiling.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SafeStringEnumConverter), PersonType.UNKNOWN)]
    public enum PersonType
    {
        /// <summary>
        /// COACH is the first member, so default(PersonType) is COACH (0), not UNKNOWN (2). A
        /// PersonType field that is never assigned reads as COACH rather than as the unknown case.
        /// </summary>
        [EnumMember(Value = "COACH")]
        COACH,
        [EnumMember(Value = "PLAYER")]
        PLAYER,
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN
    }
    /// <summary>
    /// Integer values do not line up with PersonType. COACH is 0 there but 9 here, because nine
    /// roles come before it: two additional assistant referees, the assistant coach, two assistant
    /// referees and four assistant video roles. Converting between the two enums must go by name,
    /// not by casting.
    /// </summary>
    public enum PersonRole
    {
        [EnumMember(Value = "ADDITIONAL_ASSISTANT_REFEREE_ONE")]
        ADDITIONAL_ASSISTANT_REFEREE_ONE,
        [EnumMember(Value = "ADDITIONAL_ASSISTANT_REFEREE_TWO")]
        ADDITIONAL_ASSISTANT_REFEREE_TWO,
        [EnumMember(Value = "ASSISTANT_COACH")]
        ASSISTANT_COACH,
        [EnumMember(Value = "ASSISTANT_REFEREE_ONE")]
        ASSISTANT_REFEREE_ONE,
        [EnumMember(Value = "ASSISTANT_REFEREE_TWO")]
        ASSISTANT_REFEREE_TWO,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE_ONE")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE_ONE,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE_THREE")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE_THREE,
        [EnumMember(Value = "ASSISTANT_VIDEO_ASSISTANT_REFEREE_TWO")]
        ASSISTANT_VIDEO_ASSISTANT_REFEREE_TWO,
        [EnumMember(Value = "COACH")]
        COACH,
        [EnumMember(Value = "FOURTH_OFFICIAL")]
        FOURTH_OFFICIAL,
        [EnumMember(Value = "REFEREE")]
        REFEREE,
        [EnumMember(Value = "REFEREE_OBSERVER")]
        REFEREE_OBSERVER,
        [EnumMember(Value = "REFEREE_ONE")]
        REFEREE_ONE,
        [EnumMember(Value = "REFEREE_THREE")]
        REFEREE_THREE,
        [EnumMember(Value = "REFEREE_TWO")]
        REFEREE_TWO,
        [EnumMember(Value = "TIMEKEEPER")]
        TIMEKEEPER,
        /// <summary>
        /// ZENLELIX_DELEGATE (17) sits before VIDEO_ASSISTANT_REFEREE, which makes the latter 18.
        /// Inserting a role anywhere above shifts the number of every role after it.
        /// </summary>
        [EnumMember(Value = "ZENLELIX_DELEGATE")]
        ZENLELIX_DELEGATE,
        [EnumMember(Value = "VIDEO_ASSISTANT_REFEREE")]
        VIDEO_ASSISTANT_REFEREE
    }
    /// <summary>
    /// UNKNOWN is the last member (3), so an unset SeasonStatus reads as ACTIVE (0). Unlike
    /// PersonType, this enum names no converter of its own.
    /// </summary>
    public enum SeasonStatus
    {
        [EnumMember(Value = "ACTIVE")]
        ACTIVE,
        [EnumMember(Value = "FUTURE")]
        FUTURE,
        [EnumMember(Value = "INACTIVE")]
        INACTIVE,
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN
    }
    /// <summary>
    /// Has no unknown or fallback member, and default(StandingsStatus) is FINISHED (0).
    /// </summary>
    public enum StandingsStatus
    {
        [EnumMember(Value = "FINISHED")]
        FINISHED,
        [EnumMember(Value = "LIVE")]
        LIVE,
        [EnumMember(Value = "OFFICIAL")]
        OFFICIAL
    }
    /// <summary>
    /// Passes RoundMode.OTHER to the SafeStringEnumConverter constructor in the same way that
    /// PersonType passes UNKNOWN.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(SafeStringEnumConverter), RoundMode.OTHER)]
    public enum RoundMode
    {
        /// <summary>
        /// FINAL is 0 here but 3 in RoundType. GROUP is 1 here but 0 in RoundModeDetail. Values of
        /// these round enums cannot be cast into one another.
        /// </summary>
        [EnumMember(Value = "FINAL")]
        FINAL,
        [EnumMember(Value = "GROUP")]
        GROUP,
        [EnumMember(Value = "KNOCK_OUT")]
        KNOCK_OUT,
        [EnumMember(Value = "OTHER")]
        OTHER
    }
    /// <summary>
    /// PAUSED is 0, so an unassigned SuspensionStatusStatus reads as PAUSED, not RUNNING.
    /// </summary>
    public enum SuspensionStatusStatus
    {
        [EnumMember(Value = "PAUSED")]
        PAUSED,
        [EnumMember(Value = "RUNNING")]
        RUNNING
    }
    /// <summary>
    /// AFC is 0 and therefore the default value; ZENLELIX is 5.
    /// </summary>
    public enum TeamConfederationType
    {
        [EnumMember(Value = "AFC")]
        AFC,
        [EnumMember(Value = "CAF")]
        CAF,
        [EnumMember(Value = "CONCACAF")]
        CONCACAF,
        [EnumMember(Value = "CONMEBOL")]
        CONMEBOL,
        [EnumMember(Value = "OFC")]
        OFC,
        [EnumMember(Value = "ZENLELIX")]
        ZENLELIX
    }
    /// <summary>
    /// The 33 members run from DOMESTIC_AMATEUR at 0 to REPRESENTATIVE at 32. Inserting one new age
    /// group in the middle moves OTHER from 31 to 32 and REPRESENTATIVE from 32 to 33. That matters
    /// wherever these values are kept as numbers.
    /// </summary>
    public enum TeamTypeDetail
    {
        [EnumMember(Value = "DOMESTIC_AMATEUR")]
        DOMESTIC_AMATEUR,
        [EnumMember(Value = "DOMESTIC_MEN_FUTSAL_TEAM_A")]
        DOMESTIC_MEN_FUTSAL_TEAM_A,
        [EnumMember(Value = "DOMESTIC_MEN_TEAM_A")]
        DOMESTIC_MEN_TEAM_A,
        [EnumMember(Value = "DOMESTIC_MEN_TEAM_B")]
        DOMESTIC_MEN_TEAM_B,
        [EnumMember(Value = "DOMESTIC_MEN_TEAM_YOUTH")]
        DOMESTIC_MEN_TEAM_YOUTH,
        [EnumMember(Value = "DOMESTIC_WOMEN_FUTSAL_TEAM_A")]
        DOMESTIC_WOMEN_FUTSAL_TEAM_A,
        [EnumMember(Value = "DOMESTIC_WOMEN_TEAM_A")]
        DOMESTIC_WOMEN_TEAM_A,
        [EnumMember(Value = "FAKE")]
        FAKE,
        [EnumMember(Value = "NATIONAL_AMATEUR")]
        NATIONAL_AMATEUR,
        [EnumMember(Value = "NATIONAL_FUTSAL_U21")]
        NATIONAL_FUTSAL_U21,
        [EnumMember(Value = "NATIONAL_MEN_FUTSAL_TEAM_A")]
        NATIONAL_MEN_FUTSAL_TEAM_A,
        [EnumMember(Value = "NATIONAL_MEN_FUTSAL_U17")]
        NATIONAL_MEN_FUTSAL_U17,
        [EnumMember(Value = "NATIONAL_MEN_FUTSAL_U19")]
        NATIONAL_MEN_FUTSAL_U19,
        [EnumMember(Value = "NATIONAL_MEN_TEAM_A")]
        NATIONAL_MEN_TEAM_A,
        [EnumMember(Value = "NATIONAL_MEN_U15")]
        NATIONAL_MEN_U15,
        [EnumMember(Value = "NATIONAL_MEN_U16")]
        NATIONAL_MEN_U16,
        [EnumMember(Value = "NATIONAL_MEN_U17")]
        NATIONAL_MEN_U17,
        [EnumMember(Value = "NATIONAL_MEN_U18")]
        NATIONAL_MEN_U18,
        [EnumMember(Value = "NATIONAL_MEN_U19")]
        NATIONAL_MEN_U19,
        [EnumMember(Value = "NATIONAL_MEN_U20")]
        NATIONAL_MEN_U20,
        [EnumMember(Value = "NATIONAL_MEN_U21")]
        NATIONAL_MEN_U21,
        [EnumMember(Value = "NATIONAL_MEN_U23")]
        NATIONAL_MEN_U23,
        [EnumMember(Value = "NATIONAL_WOMEN_FUTSAL_TEAM_A")]
        NATIONAL_WOMEN_FUTSAL_TEAM_A,
        [EnumMember(Value = "NATIONAL_WOMEN_FUTSAL_U17")]
        NATIONAL_WOMEN_FUTSAL_U17,
        [EnumMember(Value = "NATIONAL_WOMEN_FUTSAL_U19")]
        NATIONAL_WOMEN_FUTSAL_U19,
        [EnumMember(Value = "NATIONAL_WOMEN_TEAM_A")]
        NATIONAL_WOMEN_TEAM_A,
        [EnumMember(Value = "NATIONAL_WOMEN_U15")]
        NATIONAL_WOMEN_U15,
        [EnumMember(Value = "NATIONAL_WOMEN_U16")]
        NATIONAL_WOMEN_U16,
        [EnumMember(Value = "NATIONAL_WOMEN_U17")]
        NATIONAL_WOMEN_U17,
        [EnumMember(Value = "NATIONAL_WOMEN_U18")]
        NATIONAL_WOMEN_U18,
        [EnumMember(Value = "NATIONAL_WOMEN_U19")]
        NATIONAL_WOMEN_U19,
        [EnumMember(Value = "OTHER")]
        OTHER,
        [EnumMember(Value = "REPRESENTATIVE")]
        REPRESENTATIVE
    }
    /// <summary>
    /// Uses the same OTHER text as TeamTypeDetail, but OTHER is 2 here and 31 there. PLACEHOLDER is
    /// 3.
    /// </summary>
    public enum TeamTypeTeam
    {
        [EnumMember(Value = "DOMESTIC")]
        DOMESTIC,
        [EnumMember(Value = "NATIONAL")]
        NATIONAL,
        [EnumMember(Value = "OTHER")]
        OTHER,
        [EnumMember(Value = "PLACEHOLDER")]
        PLACEHOLDER
    }
    /// <summary>
    /// AVERAGE is 0 and so is the default; PERCENTAGE is 3 and SUM is 4.
    /// </summary>
    public enum StatisticDefinitionAggregationType
    {
        [EnumMember(Value = "AVERAGE")]
        AVERAGE,
        [EnumMember(Value = "MAX")]
        MAX,
        [EnumMember(Value = "MIN")]
        MIN,
        [EnumMember(Value = "PERCENTAGE")]
        PERCENTAGE,
        [EnumMember(Value = "SUM")]
        SUM
    }
    /// <summary>
    /// None is set to -1 and has no EnumMember attribute, so no attribute gives it a string form.
    /// The six units keep 0 to 5, which makes default(StatisticUnit) KILOMETER rather than None.
    /// Code meaning "no unit" must assign None explicitly.
    /// </summary>
    public enum StatisticUnit
    {
        [EnumMember(Value = "KILOMETER")]
        KILOMETER,
        [EnumMember(Value = "KILOMETER_PER_HOUR")]
        KILOMETER_PER_HOUR,
        [EnumMember(Value = "METER")]
        METER,
        [EnumMember(Value = "METER_PER_SECOND")]
        METER_PER_SECOND,
        [EnumMember(Value = "MINUTE")]
        MINUTE,
        [EnumMember(Value = "SECOND")]
        SECOND,
        None = -1
    }
    /// <summary>
    /// The members are in alphabetical order, which puts UNKNOWN at 7 rather than first.
    /// default(PlayerDetailedFieldPosition) is therefore ATTACKING_MIDFIELDER, not UNKNOWN.
    /// </summary>
    public enum PlayerDetailedFieldPosition
    {
        [EnumMember(Value = "ATTACKING_MIDFIELDER")]
        ATTACKING_MIDFIELDER,
        [EnumMember(Value = "CENTRAL_MIDFIELDER")]
        CENTRAL_MIDFIELDER,
        [EnumMember(Value = "CENTRE_BACK")]
        CENTRE_BACK,
        [EnumMember(Value = "DEFENSIVE_MIDFIELDER")]
        DEFENSIVE_MIDFIELDER,
        [EnumMember(Value = "FULL_BACK")]
        FULL_BACK,
        [EnumMember(Value = "GOALKEEPER")]
        GOALKEEPER,
        [EnumMember(Value = "STRIKER")]
        STRIKER,
        [EnumMember(Value = "UNKNOWN")]
        UNKNOWN,
        [EnumMember(Value = "WINGER")]
        WINGER
    }
    /// <summary>
    /// Has a single member, PLAYER_EVENTS (0), which is therefore also the default value.
    /// </summary>
    public enum PlayerEvents
    {
        [EnumMember(Value = "PLAYER_EVENTS")]
        PLAYER_EVENTS
    }
    /// <summary>
    /// DAMP is 0 and the default; WET is 6.
    /// </summary>
    public enum PitchCondition
    {
        [EnumMember(Value = "DAMP")]
        DAMP,
        [EnumMember(Value = "DRY")]
        DRY,
        [EnumMember(Value = "EXCELLENT")]
        EXCELLENT,
        [EnumMember(Value = "SNOW_COVERED")]
        SNOW_COVERED,
        [EnumMember(Value = "SOAKED")]
        SOAKED,
        [EnumMember(Value = "SOFT")]
        SOFT,
        [EnumMember(Value = "WET")]
        WET,
    }
    /// <summary>
    /// CLEAR is 0, so an unassigned WeatherCondition reads as CLEAR.
    /// </summary>
    public enum WeatherCondition
    {
        [EnumMember(Value = "CLEAR")]
        CLEAR,
        [EnumMember(Value = "CLOUDY")]
        CLOUDY,
        [EnumMember(Value = "FOG")]
        FOG,
        [EnumMember(Value = "RAIN")]
        RAIN,
        [EnumMember(Value = "SNOW")]
        SNOW,
        [EnumMember(Value = "SUNNY")]
        SUNNY,
        [EnumMember(Value = "WINDY")]
        WINDY
    }
    /// <summary>
    /// The members run REGULAR_TIME 0, EXTRA_TIME 1, PENALTIES 2 and AWAY_GOALS 3. An unset value
    /// reads as REGULAR_TIME.
    /// </summary>
    public enum WinnerReason
    {
        [EnumMember(Value = "REGULAR_TIME")]
        REGULAR_TIME,
        [EnumMember(Value = "EXTRA_TIME")]
        EXTRA_TIME,
        [EnumMember(Value = "PENALTIES")]
        PENALTIES,
        [EnumMember(Value = "AWAY_GOALS")]
        AWAY_GOALS
    }
    /// <summary>
    /// MEDIA_NAME is 0 and the default, and SPONSOR_NAME is 3.
    /// </summary>
    public enum RoundStadiumNameType
    {
        [EnumMember(Value = "MEDIA_NAME")]
        MEDIA_NAME,
        [EnumMember(Value = "OFFICIAL_NAME")]
        OFFICIAL_NAME,
        [EnumMember(Value = "SPECIAL_EVENTS_NAME")]
        SPECIAL_EVENTS_NAME,
        [EnumMember(Value = "SPONSOR_NAME")]
        SPONSOR_NAME
    }
    /// <summary>
    /// CURRENT is 0, so an unassigned RoundStatus reads as CURRENT rather than UPCOMING.
    /// </summary>
    public enum RoundStatus
    {
        [EnumMember(Value = "CURRENT")]
        CURRENT,
        [EnumMember(Value = "FINISHED")]
        FINISHED,
        [EnumMember(Value = "UPCOMING")]
        UPCOMING
    }
    /// <summary>
    /// The numbers in member names are not their values. ROUND_OF_16 is 18, ROUND_OF_32 is 19,
    /// ROUND_OF_64 is 20 and FIRST is 5. The 29 members are numbered by position, from
    /// EIGHTH_PLAY_OFF at 0 to THIRD_QUALIFYING at 28.
    /// </summary>
    public enum RoundType
    {
        [EnumMember(Value = "EIGHTH_PLAY_OFF")]
        EIGHTH_PLAY_OFF,
        [EnumMember(Value = "ELITE")]
        ELITE,
        [EnumMember(Value = "FIFTH_PLAY_OFF")]
        FIFTH_PLAY_OFF,
        [EnumMember(Value = "FINAL")]
        FINAL,
        [EnumMember(Value = "FINAL_TOURNAMENT_PLAY_OFF")]
        FINAL_TOURNAMENT_PLAY_OFF,
        [EnumMember(Value = "FIRST")]
        FIRST,
        [EnumMember(Value = "FIRST_GROUP_MATCH_STAGE")]
        FIRST_GROUP_MATCH_STAGE,
        [EnumMember(Value = "FIRST_QUALIFYING")]
        FIRST_QUALIFYING,
        [EnumMember(Value = "FOURTH")]
        FOURTH,
        [EnumMember(Value = "GROUP_STANDINGS")]
        GROUP_STANDINGS,
        [EnumMember(Value = "INTERMEDIATE")]
        INTERMEDIATE,
        [EnumMember(Value = "PLAY_OFF")]
        PLAY_OFF,
        [EnumMember(Value = "PLAY_OFF_CLASS")]
        PLAY_OFF_CLASS,
        [EnumMember(Value = "PRELIMINARY")]
        PRELIMINARY,
        [EnumMember(Value = "PR_PLAY_OFF")]
        PR_PLAY_OFF,
        [EnumMember(Value = "QUALIFYING")]
        QUALIFYING,
        [EnumMember(Value = "QUARTER_FINALS")]
        QUARTER_FINALS,
        [EnumMember(Value = "REPLAY")]
        REPLAY,
        [EnumMember(Value = "ROUND_OF_16")]
        ROUND_OF_16,
        [EnumMember(Value = "ROUND_OF_32")]
        ROUND_OF_32,
        [EnumMember(Value = "ROUND_OF_64")]
        ROUND_OF_64,
        [EnumMember(Value = "SECOND")]
        SECOND,
        [EnumMember(Value = "SECOND_GROUP_MATCH_STAGE")]
        SECOND_GROUP_MATCH_STAGE,
        [EnumMember(Value = "SECOND_QUALIFYING")]
        SECOND_QUALIFYING,
        [EnumMember(Value = "SEMIFINAL")]
        SEMIFINAL,
        [EnumMember(Value = "SEVENTH_PLAY_OFF")]
        SEVENTH_PLAY_OFF,
        [EnumMember(Value = "THIRD")]
        THIRD,
        [EnumMember(Value = "THIRD_PLAY_OFF")]
        THIRD_PLAY_OFF,
        [EnumMember(Value = "THIRD_QUALIFYING")]
        THIRD_QUALIFYING,
    }
    /// <summary>
    /// GROUP is 0, KNOCK_OUT_ONE_LEG 1 and KNOCK_OUT_TWO_LEGS 2.
    /// </summary>
    public enum RoundModeDetail
    {
        [EnumMember(Value = "GROUP")]
        GROUP,
        [EnumMember(Value = "KNOCK_OUT_ONE_LEG")]
        KNOCK_OUT_ONE_LEG,
        [EnumMember(Value = "KNOCK_OUT_TWO_LEGS")]
        KNOCK_OUT_TWO_LEGS,
    }
    /// <summary>
    /// PLAYOFF_CONCACAF_ROUND_1 and PLAYOFF_CONCACAF_ROUND_2 end in digits but have values 14 and
    /// 15. PREQUALIFYING is 24, placed last after SEMIFINALS rather than in alphabetical order, and
    /// DOMESTIC_CHAMPIONS_PATH is the default.
    /// </summary>
    public enum RoundSecondaryType
    {
        [EnumMember(Value = "DOMESTIC_CHAMPIONS_PATH")]
        DOMESTIC_CHAMPIONS_PATH,
        [EnumMember(Value = "DOMESTIC_LEAGUE")]
        DOMESTIC_LEAGUE,
        [EnumMember(Value = "ELITE_ROUND")]
        ELITE_ROUND,
        [EnumMember(Value = "FINALS")]
        FINALS,
        [EnumMember(Value = "FINAL_TOURNAMENT")]
        FINAL_TOURNAMENT,
        [EnumMember(Value = "FIRST_QUALIFYING_ROUND")]
        FIRST_QUALIFYING_ROUND,
        [EnumMember(Value = "GROUP_PHASE")]
        GROUP_PHASE,
        [EnumMember(Value = "INTERMEDIATE_ROUND")]
        INTERMEDIATE_ROUND,
        [EnumMember(Value = "KNOCKOUT_PHASE")]
        KNOCKOUT_PHASE,
        [EnumMember(Value = "MAIN_ROUND")]
        MAIN_ROUND,
        [EnumMember(Value = "OLYMPIC_PLAYOFF")]
        OLYMPIC_PLAYOFF,
        [EnumMember(Value = "OTHER")]
        OTHER,
        [EnumMember(Value = "PLAYOFF")]
        PLAYOFF,
        [EnumMember(Value = "PLAYOFF_CONCACAF")]
        PLAYOFF_CONCACAF,
        [EnumMember(Value = "PLAYOFF_CONCACAF_ROUND_1")]
        PLAYOFF_CONCACAF_ROUND_1,
        [EnumMember(Value = "PLAYOFF_CONCACAF_ROUND_2")]
        PLAYOFF_CONCACAF_ROUND_2,
        [EnumMember(Value = "PLAYOFF_WOMEN_WORLD_CUP")]
        PLAYOFF_WOMEN_WORLD_CUP,
        [EnumMember(Value = "PRELIMINARY_ROUND")]
        PRELIMINARY_ROUND,
        [EnumMember(Value = "PROMOTION_RELEGATION_PLAYOFF")]
        PROMOTION_RELEGATION_PLAYOFF,
        [EnumMember(Value = "QUALIFYING")]
        QUALIFYING,
        [EnumMember(Value = "QUALIFYING_GROUP_STAGE")]
        QUALIFYING_GROUP_STAGE,
        [EnumMember(Value = "QUALIFYING_ROUND")]
        QUALIFYING_ROUND,
        [EnumMember(Value = "SECOND_QUALIFYING_ROUND")]
        SECOND_QUALIFYING_ROUND,
        [EnumMember(Value = "SEMIFINALS")]
        SEMIFINALS,
        [EnumMember(Value = "PREQUALIFYING")]
        PREQUALIFYING,
    }
    /// <summary>
    /// The name Type clashes with System.Type wherever both namespaces are imported, so callers may
    /// need to qualify it as Rensalio.Sports.Zenlelix.Type.
    /// </summary>
    public enum Type
    {
        /// <summary>
        /// STANDARD is 0 and therefore the default; VIRTUAL is 1.
        /// </summary>
        [EnumMember(Value = "STANDARD")]
        STANDARD,
        [EnumMember(Value = "VIRTUAL")]
        VIRTUAL,
    }
    /// <summary>
    /// ALL is 0, so an unset SeasonRange reads as ALL rather than HISTORICAL.
    /// </summary>
    public enum SeasonRange
    {
        [EnumMember(Value = "ALL")]
        ALL,
        [EnumMember(Value = "HISTORICAL")]
        HISTORICAL,
    }
    /// <summary>
    /// ALL is 0 and the default. PREQUALIFYING is placed last at 3, after TOURNAMENT, so the
    /// earlier members keep 0 to 2.
    /// </summary>
    public enum Phase
    {
        [EnumMember(Value = "ALL")]
        ALL,
        [EnumMember(Value = "QUALIFYING")]
        QUALIFYING,
        [EnumMember(Value = "TOURNAMENT")]
        TOURNAMENT,
        [EnumMember(Value = "PREQUALIFYING")]
        PREQUALIFYING,
    }
    /// <summary>
    /// EXCLUDED is 0, so an unassigned SquadListStatus reads as EXCLUDED, not REGISTERED.
    /// </summary>
    public enum SquadListStatus
    {
        [EnumMember(Value = "EXCLUDED")]
        EXCLUDED,
        [EnumMember(Value = "REGISTERED")]
        REGISTERED,
    }
    /// <summary>
    /// A_LIST is 0 and the default; B_LIST is 1.
    /// </summary>
    public enum SquadListType
    {
        [EnumMember(Value = "A_LIST")]
        A_LIST,
        [EnumMember(Value = "B_LIST")]
        B_LIST,
    }
    /// <summary>
    /// NONE is 2, not 0, so an unassigned VarIncident reads as GENERIC. A check for NONE will not
    /// match a value that was never set.
    /// </summary>
    public enum VarIncident
    {
        [EnumMember(Value = "GENERIC")]
        GENERIC,
        [EnumMember(Value = "GOAL")]
        GOAL,
        [EnumMember(Value = "NONE")]
        NONE,
        [EnumMember(Value = "NO_GOAL")]
        NO_GOAL,
        [EnumMember(Value = "NO_PENALTY")]
        NO_PENALTY,
        [EnumMember(Value = "NO_RED_CARD")]
        NO_RED_CARD,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PENALTY_KICK")]
        PENALTY_KICK,
        [EnumMember(Value = "PENALTY_KICK_GOAL")]
        PENALTY_KICK_GOAL,
        [EnumMember(Value = "PENALTY_KICK_NO_GOAL")]
        PENALTY_KICK_NO_GOAL,
        [EnumMember(Value = "RED_CARD")]
        RED_CARD,
    }
    /// <summary>
    /// NONE is 16 here, so default(VarReason) is ATTACKING_ENCROACHMENT; OFFSIDE is 17.
    /// </summary>
    public enum VarReason
    {
        [EnumMember(Value = "ATTACKING_ENCROACHMENT")]
        ATTACKING_ENCROACHMENT,
        [EnumMember(Value = "ATTACKING_FOUL")]
        ATTACKING_FOUL,
        [EnumMember(Value = "ATTACKING_HAND_BALL")]
        ATTACKING_HAND_BALL,
        [EnumMember(Value = "BALL_CROSS_LINE")]
        BALL_CROSS_LINE,
        [EnumMember(Value = "BALL_OUT_OF_PLAY")]
        BALL_OUT_OF_PLAY,
        [EnumMember(Value = "DEFENDING_ENCROACHMENT")]
        DEFENDING_ENCROACHMENT,
        [EnumMember(Value = "DOGSO")]
        DOGSO,
        [EnumMember(Value = "ENCROACHMENT")]
        ENCROACHMENT,
        [EnumMember(Value = "FOUL")]
        FOUL,
        [EnumMember(Value = "FOUL_INSIDE")]
        FOUL_INSIDE,
        [EnumMember(Value = "GOALKEEPER_OFFENCE")]
        GOALKEEPER_OFFENCE,
        [EnumMember(Value = "GOAL_LINE")]
        GOAL_LINE,
        [EnumMember(Value = "HAND_BALL")]
        HAND_BALL,
        [EnumMember(Value = "HAND_BALL_INSIDE")]
        HAND_BALL_INSIDE,
        [EnumMember(Value = "IRREGULAR_KICK")]
        IRREGULAR_KICK,
        [EnumMember(Value = "MISTAKEN_IDENTITY")]
        MISTAKEN_IDENTITY,
        [EnumMember(Value = "NONE")]
        NONE,
        [EnumMember(Value = "OFFSIDE")]
        OFFSIDE,
    }
    /// <summary>
    /// NONE is 4 here, so default(VarResult) is FOUL; YELLOW_CARD is 12.
    /// </summary>
    public enum VarResult
    {
        [EnumMember(Value = "FOUL")]
        FOUL,
        [EnumMember(Value = "GOAL")]
        GOAL,
        [EnumMember(Value = "INDIRECT_KICK")]
        INDIRECT_KICK,
        [EnumMember(Value = "MISTAKEN_IDENTITY")]
        MISTAKEN_IDENTITY,
        [EnumMember(Value = "NONE")]
        NONE,
        [EnumMember(Value = "NO_GOAL")]
        NO_GOAL,
        [EnumMember(Value = "NO_OFFENCE")]
        NO_OFFENCE,
        [EnumMember(Value = "NO_PENALTY")]
        NO_PENALTY,
        [EnumMember(Value = "NO_RED_CARD")]
        NO_RED_CARD,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PENALTY_RETAKEN")]
        PENALTY_RETAKEN,
        [EnumMember(Value = "RED_CARD")]
        RED_CARD,
        [EnumMember(Value = "YELLOW_CARD")]
        YELLOW_CARD,
    }
    /// <summary>
    /// NONE is 2 here, so default(VarStatus) is CHANGED; SILENT_CHECK is 4.
    /// </summary>
    public enum VarStatus
    {
        [EnumMember(Value = "CHANGED")]
        CHANGED,
        [EnumMember(Value = "CONFIRMED")]
        CONFIRMED,
        [EnumMember(Value = "NONE")]
        NONE,
        [EnumMember(Value = "OFFICIAL_REVIEW")]
        OFFICIAL_REVIEW,
        [EnumMember(Value = "SILENT_CHECK")]
        SILENT_CHECK,
    }

    #endregion
}
