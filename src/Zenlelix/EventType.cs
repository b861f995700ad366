/*
 * Main kind of a match event, covering play actions, cards, restarts, phase changes and video
 * review. Every member maps to its own name through EnumMember, and members are numbered by
 * position from ASSIST at 0. Several names also exist in EventSubType, but the numbers differ
 * between the two enums, so values cannot be converted between them by casting.
 */
using System.Runtime.Serialization;

namespace Rensalio.Sports.Zenlelix {
    public enum EventType {
        [EnumMember(Value = "ASSIST")]
        ASSIST,
        [EnumMember(Value = "ATTACK")]
        ATTACK,
        [EnumMember(Value = "CHANGE_PHASE")]
        CHANGE_PHASE,
        [EnumMember(Value = "CORNER")]
        CORNER,
        [EnumMember(Value = "CORNER_AWARDED")]
        CORNER_AWARDED,
        [EnumMember(Value = "DANGEROUS_ATTACK")]
        DANGEROUS_ATTACK,
        [EnumMember(Value = "DISALLOWED_GOAL")]
        DISALLOWED_GOAL,
        [EnumMember(Value = "DROPPED_BALL")]
        DROPPED_BALL,
        [EnumMember(Value = "END_PHASE")]
        END_PHASE,
        [EnumMember(Value = "EXTRA_TIME")]
        EXTRA_TIME,
        [EnumMember(Value = "FAST_ACTION")]
        FAST_ACTION,
        [EnumMember(Value = "FAST_ATTACK")]
        FAST_ATTACK,
        [EnumMember(Value = "FOUL")]
        FOUL,
        /// <summary>
        /// FREE_KICK is 13 here but 12 in EventSubType, an example of names shared between the two
        /// enums with different numbers.
        /// </summary>
        [EnumMember(Value = "FREE_KICK")]
        FREE_KICK,
        [EnumMember(Value = "FULL_TIME")]
        FULL_TIME,
        [EnumMember(Value = "GOAL")]
        GOAL,
        [EnumMember(Value = "GOAL_OPPORTUNITY")]
        GOAL_OPPORTUNITY,
        [EnumMember(Value = "INJURY_TIME")]
        INJURY_TIME,
        [EnumMember(Value = "KICK_OFF")]
        KICK_OFF,
        [EnumMember(Value = "LOST_BALL")]
        LOST_BALL,
        [EnumMember(Value = "OFFSIDE")]
        OFFSIDE,
        [EnumMember(Value = "ORGANIZED_ATTACK")]
        ORGANIZED_ATTACK,
        [EnumMember(Value = "PASS")]
        PASS,
        [EnumMember(Value = "PAUSE")]
        PAUSE,
        [EnumMember(Value = "PENALTY")]
        PENALTY,
        [EnumMember(Value = "PENALTY_AWARDED")]
        PENALTY_AWARDED,
        [EnumMember(Value = "RECOVERED_BALL")]
        RECOVERED_BALL,
        /// <summary>
        /// Card kinds are spread through the alphabet: RED_CARD 27, RED_YELLOW_CARD 28, YELLOW_CARD
        /// 42, YELLOW_CARD_SECOND 43, so no single numeric range covers all card events.
        /// </summary>
        [EnumMember(Value = "RED_CARD")]
        RED_CARD,
        [EnumMember(Value = "RED_YELLOW_CARD")]
        RED_YELLOW_CARD,
        [EnumMember(Value = "RESUME")]
        RESUME,
        [EnumMember(Value = "SAVE")]
        SAVE,
        [EnumMember(Value = "SHOT_BLOCKED")]
        SHOT_BLOCKED,
        [EnumMember(Value = "SHOT_ON_GOAL")]
        SHOT_ON_GOAL,
        [EnumMember(Value = "SHOT_WIDE")]
        SHOT_WIDE,
        [EnumMember(Value = "SOLO_RUN")]
        SOLO_RUN,
        [EnumMember(Value = "START_PHASE")]
        START_PHASE,
        [EnumMember(Value = "SUBSTITUTION")]
        SUBSTITUTION,
        [EnumMember(Value = "TACKLE")]
        TACKLE,
        [EnumMember(Value = "THROW_IN")]
        THROW_IN,
        [EnumMember(Value = "VAR")]
        VAR,
        [EnumMember(Value = "VAR_CHECK")]
        VAR_CHECK,
        [EnumMember(Value = "WARNING")]
        WARNING,
        [EnumMember(Value = "YELLOW_CARD")]
        YELLOW_CARD,
        [EnumMember(Value = "YELLOW_CARD_SECOND")]
        YELLOW_CARD_SECOND,
        /// <summary>
        /// Placed after YELLOW_CARD_SECOND rather than in alphabetical order, so it takes 44, and
        /// every earlier member keeps its number.
        /// </summary>
        [EnumMember(Value = "ADDITIONAL_INFORMATION")]
        ADDITIONAL_INFORMATION
    }
}
