// Stands in for the host statistics program's enums, which can't be had here.
namespace Rensalio.Sports.Enums
{
    public enum EFootballCoachFunction { Coach, Delegate, Assistant }

    public enum ERefereeFunction { Main, Fourth, Assistant1, Assistant2, Var, Avar, Avar1, Avar2, Avar3, Delegate }

    public enum EFootballFieldPosition { Goalkeeper, Defender, Midfielder, Forward, Unknown }

    public enum EFootballPlayerPosition { Gk, Cb, Lb, Amid, Mid, Dmid, Fwd, Unk }

    public enum EPlayerState { InPlay, Bench }

    public enum EPenaltyKickResult { Goal, Missed, Saved, Post, Other }
}
