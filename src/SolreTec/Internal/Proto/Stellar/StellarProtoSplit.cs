/*
 * Protobuf enums for the split pilot game: skin, response status and bet status. Status values are
 * explicit where they leave gaps, so C# numbers match proto numbers; the response codes equal
 * MwResponseGameStatus at 0 to 6, 50 and 199, and the first five bet statuses equal MwBetStatus.
 */
namespace SolreTec.Internal.Proto.Stellar
{
    /// <summary>
    /// Skin choice, Default = 0 and Submarine = 1; an unset field reads as Default.
    /// </summary>
    public enum PSplitPilotSkin { 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_SKIN_DEFAULT")] 
      Default,
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_SKIN_SUBMARINE")] 
      Submarine,
    }

    public enum PSplitPilotStatus { 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_UNSPECIFIED")] 
      Unspecified, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_OK")] 
      Ok, 
      /// <summary>
      /// From Error onward each value is written out, keeping 2 to 6 contiguous before the jump to
      /// 50.
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_ERROR")] 
      Error = 2, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_INSUFFICIENT_BALANCE")] 
      InsufficientBalance = 3, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_MORE_ONE_BET")] 
      MoreOneBet = 4,
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_WRONG_STATE")] 
      WrongState = 5, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_WRONG_BET_STATE")] 
      WrongBetState = 6,
      /// <summary>
      /// AuthError = 50 and Event = 199 leave 7 to 49 and 51 to 198 unnamed.
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_AUTH_ERROR")] 
      AuthError = 50, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_STATUS_EVENT")] 
      Event = 199
    }

    /// <summary>
    /// Bet statuses numbered by order from Unspecified = 0 to Reject = 6, then Error jumps to 500.
    /// </summary>
    public enum PSplitPilotBetStatus { 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_UNSPECIFIED")] 
      Unspecified, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_ACCEPT")] 
      Accept, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_CANCEL")] 
      Cancel, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_WIN")] 
      Win, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_BILLING")] 
      Billing, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_REJECT")] 
      Reject, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPLIT_PILOT_BET_STATUS_ERROR")] 
      Error = 500,
    }
}
