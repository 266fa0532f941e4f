/*
 * Response status codes: errors span 2 to 7 and 50, and Event is 199.
 */
namespace SolreTec.Common.Internal.Middleware
{
	public enum MwResponseGameStatus
	{
		Unspecified = 0,
		Ok = 1,
		Error = 2,
		ErrorInsufficientBalance = 3,
		ErrorMoreOneBet = 4,
		ErrorWrongState = 5,
		ErrorWrongBetState = 6,
		ErrorStateNotReady = 7,
		ErrorAuth = 50,
		Event = 199
	}
}
