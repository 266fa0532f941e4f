/*
 * Protobuf enums for blackjack and balloon games, playing cards and billing settings. OriginalName
 * attributes give the proto-side names that Google.Protobuf matches when reading or writing enum
 * names, while the numbers are what travel on the wire, so explicit values and member order fix
 * the meaning of received data. The balloon status codes follow the same 0 to 6, 50 and 199 scheme
 * as MwResponseGameStatus, and the balloon bet statuses use the same numbers as
 * PSplitPilotBetStatus.
 */
namespace ZalmeNo.Internal.Proto.Stellar
{
    /// <summary>
    /// Blackjack call status: Unspecified = 0, Ok = 1, Error = 2.
    /// </summary>
    public enum PBlackJackStatus
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_UNSPECIFIED")]
        Unspecified,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_OK")]
        Ok,
        /// <summary>
        /// Error is explicitly 2, the same value declaration order would give.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_ERROR")]
        Error = 2,
    }

    /// <summary>
    /// Balloon response statuses; members carry the PBalloonStatus prefix, unlike the split pilot
    /// statuses, but the numbers match those one to one.
    /// </summary>
    public enum PBalloonGameStatus
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_UNSPECIFIED")]
        PBalloonStatusUnspecified,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_OK")]
        PBalloonStatusOk,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_ERROR")]
        PBalloonStatusError = 2,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_INSUFFICIENT_BALANCE")]
        PBalloonStatusInsufficientBalance = 3,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_MORE_ONE_BET")]
        PBalloonStatusMoreOneBet = 4,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_WRONG_STATE")]
        PBalloonStatusWrongState = 5,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_WRONG_BET_STATE")]
        PBalloonStatusWrongBetState = 6,
        /// <summary>
        /// AuthError = 50 and Event = 199 sit apart from the error block 2 to 6.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_AUTH_ERROR")]
        PBalloonStatusAuthError = 50,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_STATUS_EVENT")]
        PBalloonStatusEvent = 199,

    }

    /// <summary>
    /// Card suits with None = 0 for an unset field, and Clubs, Spades, Diamonds and Hearts as 1 to
    /// 4.
    /// </summary>
    public enum PCardSuit
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_SUIT_NONE")] 
        None = 0,
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_SUIT_CLUBS")] 
        Clubs = 1,
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_SUIT_SPADES")] 
        Spades = 2,
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_SUIT_DIAMONDS")] 
        Diamonds = 3,
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_SUIT_HEARTS")] 
        Hearts = 4,
    }

    /// <summary>
    /// Card colours None = 0, Red = 1, Black = 2, held in a separate enum from the suit.
    /// </summary>
    public enum PCardColor
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_COLOR_NONE")] 
        None = 0,
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_COLOR_RED")] 
        Red = 1,
        [global::Google.Protobuf.Reflection.OriginalName("P_CARD_COLOR_BLACK")] 
        Black = 2,
    }

    /// <summary>
    /// Blackjack round phases in order: Undefined = 0, Bet = 1, Deal = 2, Play = 3, Win = 4.
    /// </summary>
    public enum PBlackJackGameStatus
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_UNDEFINED")]
        PBlackjackStatusUndefined = 0,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_BET")]
        PBlackjackStatusBet = 1,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_DEAL")]
        PBlackjackStatusDeal = 2,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_PLAY")]
        PBlackjackStatusPlay = 3,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_STATUS_WIN")]
        PBlackjackStatusWin = 4,
    }

    /// <summary>
    /// Balloon state statuses numbered by order: Unspecified = 0, InPlay = 1, Lose = 2, Win = 3.
    /// </summary>
    public enum PBalloonStateStatus
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_Balloon_STATE_STATUS_UNSPECIFIED")]
        Unspecified,
        [global::Google.Protobuf.Reflection.OriginalName("P_Balloon_STATE_STATUS_IN_PLAY")]
        InPlay,
        [global::Google.Protobuf.Reflection.OriginalName("P_Balloon_STATE_STATUS_LOSE")]
        Lose,
        [global::Google.Protobuf.Reflection.OriginalName("P_Balloon_STATE_STATUS_WIN")]
        Win,
    }

    /// <summary>
    /// RTP levels Default = 0, Low = 1, Height = 2, ExtraLow = 3; UltraLow is set to 4, the same
    /// value declaration order would give.
    /// </summary>
    public enum PBillingRTP
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_RTP_DEFAULT")] 
        Default,
        [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_RTP_LOW")] 
        Low,
        [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_RTP_HEIGHT")] 
        Height,
        [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_RTP_EXTRA_LOW")] 
        ExtraLow,
        [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_RTP_ULTRA_LOW")]
        UltraLow = 4,
    }

    /// <summary>
    /// Billing behaviour: PBehaviorCommon = 0, the default, or PBehaviorTwoBalance = 1.
    /// </summary>
    public enum PBillingBehavior { 
      [global::Google.Protobuf.Reflection.OriginalName("P_BEHAVIOR_COMMON")] 
      PBehaviorCommon = 0,
      [global::Google.Protobuf.Reflection.OriginalName("P_BEHAVIOR_TWO_BALANCE")] 
      PBehaviorTwoBalance = 1,
    }

    /// <summary>
    /// Blackjack bet statuses with explicit numbers 0 to 7; Ready = 5 and BetReady = 7 are separate
    /// values.
    /// </summary>
    public enum PBlackjackBetStatus
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_UNDEFINED")] 
        Undefined = 0,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_PLAY")] 
        Play = 1,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_WIN")] 
        Win = 2,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_CANCEL")] 
        Cancel = 3,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_LOSE")] 
        Lose = 4,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_READY")] 
        Ready = 5,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_DRAW")] 
        Draw = 6,
        [global::Google.Protobuf.Reflection.OriginalName("P_BLACKJACK_BET_STATUS_BET_READY")] 
        BetReady = 7,
    }
    /// <summary>
    /// Balloon bet statuses, numbered like PSplitPilotBetStatus from Unspecified = 0 up to Reject =
    /// 6.
    /// </summary>
    public enum PBalloonBetStatus
    {
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_UNSPECIFIED")]
        Unspecified,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_ACCEPT")]
        Accept,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_CANCEL")]
        Cancel,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_WIN")]
        Win,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_LOSE")]
        Lose,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_BILLING")]
        Billing,
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_REJECT")]
        Reject,
        /// <summary>
        /// Error = 500 stands far above the ordered block, leaving 7 to 499 unnamed.
        /// </summary>
        [global::Google.Protobuf.Reflection.OriginalName("P_BALLOON_BET_STATUS_ERROR")]
        Error = 500,
    }
}
