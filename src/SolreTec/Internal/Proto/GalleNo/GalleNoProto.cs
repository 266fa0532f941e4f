/*
 * Protobuf enums for rocket rounds and places, slot win objects and bonus types, spin states and
 * billing operations. Each OriginalName attribute gives the proto-side name that Google.Protobuf
 * uses for name lookup, while numbers are what travel on the wire. Explicit values pin those
 * numbers, so PRocketPlacePhases has no member at 1 and a received 1 has no named member.
 */
namespace SolreTec.Internal.Proto.GalleNo
{
    /// <summary>
    /// Rocket round phases numbered by order: Undefined = 0, Bet = 1, Play = 2, Win = 3, Error = 4;
    /// an unset field reads as Undefined.
    /// </summary>
    public enum PRocketGeneratorPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PHASE_UNDEFINED")] 
      PRocketPhaseUndefined, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PHASE_BET")] 
      PRocketPhaseBet, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PHASE_PLAY")] 
      PRocketPhasePlay, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PHASE_WIN")] 
      PRocketPhaseWin, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PHASE_ERROR")] 
      PRocketPhaseError,
    }

    /// <summary>
    /// Rocket place phases with explicit numbers; the sequence jumps from Undefined = 0 to Bet = 2.
    /// </summary>
    public enum PRocketPlacePhases { 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PLACE_PHASES_UNDEFINED")] 
      Undefined = 0, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PLACE_PHASES_BET")] 
      Bet = 2, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PLACE_PHASES_WIN")] 
      Win = 3, 
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PLACE_PHASES_LOSE")] 
      Lose = 4,
      /// <summary>
      /// AutoWin = 5 follows Lose = 4, so the named values are 0 and 2 through 5.
      /// </summary>
      [global::Google.Protobuf.Reflection.OriginalName("P_ROCKET_PLACE_PHASES_AUTO_WIN")] 
      AutoWin = 5,
    }

    /// <summary>
    /// Win object kinds Line = 0 and Scatter = 1; the int base type matches the default underlying
    /// type of a C# enum.
    /// </summary>
    public enum PWinObjectTypes : int { 
      [global::Google.Protobuf.Reflection.OriginalName("WIN_OBJECT_TYPES_LINE")] 
      WinObjectTypesLine = 0,
      [global::Google.Protobuf.Reflection.OriginalName("WIN_OBJECT_TYPES_SCATTER")] 
      WinObjectTypesScatter = 1,
    }

    /// <summary>
    /// Bonus kinds 1 to 3 over an Undefined = 0 default; each value equals the numeric suffix of
    /// its name.
    /// </summary>
    public enum PWinBonusTypes : int { 
      [global::Google.Protobuf.Reflection.OriginalName("WIN_BONUS_TYPES_UNDEFINED")] 
      WinBonusTypesUndefined = 0,
      [global::Google.Protobuf.Reflection.OriginalName("WIN_BONUS_TYPES_1")] 
      WinBonusTypes1 = 1,
      [global::Google.Protobuf.Reflection.OriginalName("WIN_BONUS_TYPES_2")] 
      WinBonusTypes2 = 2,
      [global::Google.Protobuf.Reflection.OriginalName("WIN_BONUS_TYPES_3")] 
      WinBonusTypes3 = 3,
    }

    /// <summary>
    /// Spinx states: Undefined = 0, Ready = 1, TakeOrWait = 2, WaitBalance = 3.
    /// </summary>
    public enum PSpinxStates { 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPINX_STATES_UNDEFINED")] 
      Undefined, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPINX_STATES_READY")] 
      Ready, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPINX_STATES_TAKE_OR_WAIT")] 
      TakeOrWait, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPINX_STATES_WAIT_BALANCE")] 
      WaitBalance,
    }

    /// <summary>
    /// Spin kinds; Slot = 1 is the only named kind besides the Undefined default.
    /// </summary>
    public enum PSpinType { 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPIN_TYPE_UNDEFINED")] 
      Undefined, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPIN_TYPE_SLOT")] 
      Slot,
    }

    /// <summary>
    /// Spin states Undefined = 0, Done = 1, TakeOrWait = 2; the TakeOrWait name is shared with
    /// PSpinxStates, but the two are separate types.
    /// </summary>
    public enum PSpinStates { 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPIN_STATES_UNDEFINED")] 
      Undefined, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPIN_STATES_DONE")] 
      Done, 
      [global::Google.Protobuf.Reflection.OriginalName("P_SPIN_STATES_TAKE_OR_WAIT")] 
      TakeOrWait,
    }

    /// <summary>
    /// Billing operation kinds with explicit numbers 0 to 7, so the C# values keep matching proto
    /// numbers even if members are reordered.
    /// </summary>
    public enum PBillingOperationTypes { 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_UNDEFINED")] 
      PBillingOperationTypeUndefined = 0, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_CASH_IN")] 
      PBillingOperationTypeCashIn = 1, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_CASH_OUT")] 
      PBillingOperationTypeCashOut = 2, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_PAY")] 
      PBillingOperationTypePay = 3, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_WIN")] 
      PBillingOperationTypeWin = 4, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_CANCEL_PAY")] 
      PBillingOperationTypeCancelPay = 5, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_ZERO")] 
      PBillingOperationTypeZero = 6, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BILLING_OPERATION_TYPE_NON_ZERO")] 
      PBillingOperationTypeNonZero = 7,
    }
}
