/*
 * Protobuf enums for several round-based games: races, balls, penalty, keno and fortuna each get a
 * generator phase pair and a four-step bet phase set, and the cashdesk has its own bet phase
 * sequence. Each OriginalName attribute ties a C# member to its proto name, which Google.Protobuf
 * uses when reading or writing enum names, for example in JSON. The wire carries only the number,
 * so reordering or inserting members shifts values and changes how stored or received data
 * decodes.
 */
namespace SolreTec.Internal.Proto.GalleNo
{
    /// <summary>
    /// Races generator phases: with no explicit values Bet is 0 and Win is 1, and an unset proto3
    /// field reads as Bet.
    /// </summary>
    public enum PRacesGeneratorPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_RACES_GENERATOR_PHASE_BET")] 
      Bet,
      [global::Google.Protobuf.Reflection.OriginalName("P_RACES_GENERATOR_PHASE_WIN")] 
      Win,
    }

    /// <summary>
    /// Races bet phases Pending = 0, Win = 1, Lose = 2, Taken = 3; Pending is the zero default.
    /// </summary>
    public enum PRacesBetPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_RACES_BET_PHASE_PENDING")] 
      Pending, 
      [global::Google.Protobuf.Reflection.OriginalName("P_RACES_BET_PHASE_WIN")] 
      Win, 
      [global::Google.Protobuf.Reflection.OriginalName("P_RACES_BET_PHASE_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_RACES_BET_PHASE_TAKEN")] 
      Taken,
    }

    /// <summary>
    /// Balls generator phases, laid out like the races pair: Bet = 0, Win = 1.
    /// </summary>
    public enum PBallsGeneratorPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_BALLS_GENERATOR_PHASE_BET")] 
      Bet,
      [global::Google.Protobuf.Reflection.OriginalName("P_BALLS_GENERATOR_PHASE_WIN")] 
      Win,
    }

    /// <summary>
    /// Balls bet phases, same numbering as the races set, Pending = 0 through Taken = 3.
    /// </summary>
    public enum PBallsBetPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_BALLS_BET_PHASE_PENDING")] 
      Pending, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BALLS_BET_PHASE_WIN")] 
      Win, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BALLS_BET_PHASE_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_BALLS_BET_PHASE_TAKEN")] 
      Taken,
    }

    /// <summary>
    /// Penalty generator phases; Bet = 0 is also the value of an unset field.
    /// </summary>
    public enum PPenaltyGeneratorPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_PENALTY_GENERATOR_PHASE_BET")] 
      Bet,
      [global::Google.Protobuf.Reflection.OriginalName("P_PENALTY_GENERATOR_PHASE_WIN")] 
      Win,
    }

    /// <summary>
    /// Penalty bet phases, numbered Pending = 0 to Taken = 3 by declaration order.
    /// </summary>
    public enum PPenaltyBetPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_PENALTY_BET_PHASE_PENDING")] 
      Pending, 
      [global::Google.Protobuf.Reflection.OriginalName("P_PENALTY_BET_PHASE_WIN")] 
      Win, 
      [global::Google.Protobuf.Reflection.OriginalName("P_PENALTY_BET_PHASE_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_PENALTY_BET_PHASE_TAKEN")] 
      Taken,
    }

    /// <summary>
    /// Keno generator phases, Bet = 0 then Win = 1.
    /// </summary>
    public enum PKenoGeneratorPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_KENO_GENERATOR_PHASE_BET")] 
      Bet,
      [global::Google.Protobuf.Reflection.OriginalName("P_KENO_GENERATOR_PHASE_WIN")] 
      Win,
    }

    /// <summary>
    /// Keno bet phases; Taken = 3 is the highest value.
    /// </summary>
    public enum PKenoBetPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_KENO_BET_PHASE_PENDING")] 
      Pending, 
      [global::Google.Protobuf.Reflection.OriginalName("P_KENO_BET_PHASE_WIN")] 
      Win, 
      [global::Google.Protobuf.Reflection.OriginalName("P_KENO_BET_PHASE_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_KENO_BET_PHASE_TAKEN")] 
      Taken,
    }

    /// <summary>
    /// Fortuna generator phases, Bet = 0 then Win = 1.
    /// </summary>
    public enum PFortunaGeneratorPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_FORTUNA_GENERATOR_PHASE_BET")] 
      Bet,
      [global::Google.Protobuf.Reflection.OriginalName("P_FORTUNA_GENERATOR_PHASE_WIN")] 
      Win,
    }

    /// <summary>
    /// Fortuna bet phases with the same four values as the other games.
    /// </summary>
    public enum PFortunaBetPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_FORTUNA_BET_PHASE_PENDING")] 
      Pending, 
      [global::Google.Protobuf.Reflection.OriginalName("P_FORTUNA_BET_PHASE_WIN")] 
      Win, 
      [global::Google.Protobuf.Reflection.OriginalName("P_FORTUNA_BET_PHASE_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_FORTUNA_BET_PHASE_TAKEN")] 
      Taken,
    }

    /// <summary>
    /// Cashdesk bet phases: only Undefined is given a value, so the rest count on from 0 in order,
    /// Pending = 1, Placed = 2, Canceled = 3, Lose = 4, Won = 5, Payed = 6.
    /// </summary>
    public enum PCashdeskBetPhase { 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_UNDEFINED")] 
      Undefined = 0, 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_PENDING")] 
      Pending, 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_PLACED")] 
      Placed, 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_CANCELED")] 
      Canceled, 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_LOSE")] 
      Lose, 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_WON")] 
      Won, 
      [global::Google.Protobuf.Reflection.OriginalName("P_CASHDESK_BET_PHASE_PAYED")] 
      Payed,
    }
}
