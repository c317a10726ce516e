/*
 * Matchmaking score and player-lock message types. Scores come in three shapes that share
 * matchmakingId and playerId. MatchmakingScore holds a long score, MatchmakingScoreDelta holds a
 * long delta, and RankedMatchmakingScore adds a rank and a nickname. SetMatchmakingScoresRequest
 * and ApplyDeltaToMatchmakingScoresRequest send lists of the first two, while
 * GetMatchesByScoreRangeResponse returns the third. LockAndGetAttributesResponse and
 * SetAttributesAndUnlockRequest both use List<PlayerAndAttributes>, so the list returned by one
 * has the type the other takes.
 */
using System;
using System.Collections.Generic;
using zenmetor.Telbeto;

namespace zenmetor
{
namespace Gluon
{
	public class ApplyDeltaToMatchmakingScoresRequest : AbstractGluonMessage
	{
		/// <summary>
		/// Each entry names its own matchmakingId and playerId, so one request can cover several
		/// players and several matchmaking ids at once.
		/// </summary>
		private List<MatchmakingScoreDelta> m_matchmakingScores;
		public ApplyDeltaToMatchmakingScoresRequest(List<MatchmakingScoreDelta> matchmakingScores)
		{
		}
		public ApplyDeltaToMatchmakingScoresRequest(List<MatchmakingScoreDelta> matchmakingScores, string passthrough)
		{
		}
		public List<MatchmakingScoreDelta> matchmakingScores { set {} }
	}
	public class ApplyDeltaToMatchmakingScoresResponse : AbstractGluonResponseMessage
	{
		/// <summary>
		/// The response returns only ids, not the resulting scores.
		/// </summary>
		private List<string> m_matchmakingIds;
		public ApplyDeltaToMatchmakingScoresResponse()
		{
		}
		public List<string> matchmakingIds { set {} }
	}
	public class GetMatchesByScoreRangeRequest : AbstractGluonMessage
	{
		private string m_matchmakingId;
		private PresenceType m_presenceType;
		private string m_playerId;
		/// <summary>
		/// The bounds are long, matching the long score in MatchmakingScore; nothing in this class
		/// checks that minScore does not exceed maxScore.
		/// </summary>
		private long m_minScore;
		private long m_maxScore;
		/// <summary>
		/// numMatches is an int count, kept separate from the long score bounds.
		/// </summary>
		private int m_numMatches;
		public GetMatchesByScoreRangeRequest(string matchmakingId, PresenceType presenceType, string playerId, long minScore, long maxScore, int numMatches)
		{
		}
		public GetMatchesByScoreRangeRequest(string matchmakingId, PresenceType presenceType, string playerId, long minScore, long maxScore, int numMatches, string passthrough)
		{
		}
		public string matchmakingId { set {} }
		public PresenceType presenceType { set {} }
		public string playerId { set {} }
		public long minScore { set {} }
		public long maxScore { set {} }
		public int numMatches { set {} }
	}
	public class GetMatchesByScoreRangeResponse : AbstractGluonResponseMessage
	{
		private string m_matchmakingId;
		private List<RankedMatchmakingScore> m_entries;
		public GetMatchesByScoreRangeResponse()
		{
		}
		public string matchmakingId { set {} }
		public List<RankedMatchmakingScore> entries { set {} }
	}
	public class GetPlayersWhoLockedMeRequest : AbstractGluonMessage
	{
		/// <summary>
		/// Both ints arrive unvalidated here; this class checks neither for a negative value nor
		/// for an upper limit.
		/// </summary>
		private int m_maxResultsToReturn;
		private int m_firstResult;
		private List<string> m_attributeNames;
		public GetPlayersWhoLockedMeRequest(int maxResultsToReturn, int firstResult, List<string> attributeNames)
		{
		}
		public GetPlayersWhoLockedMeRequest(int maxResultsToReturn, int firstResult, List<string> attributeNames, string passthrough)
		{
		}
		public int maxResultsToReturn { set {} }
		public int firstResult { set {} }
		public List<string> attributeNames { set {} }
	}
	public class GetPlayersWhoLockedMeResponse : AbstractGluonResponseMessage
	{
		private List<LockDetail> m_lockDetails;
		public GetPlayersWhoLockedMeResponse()
		{
		}
		public List<LockDetail> lockDetails { set {} }
	}
	public class LockAndGetAttributesRequest : AbstractGluonMessage
	{
		private List<string> m_attributeNames;
		/// <summary>
		/// The duration and the optimistic-locking flag are single values sent with a list of
		/// player ids, so one request applies the same duration and mode to every listed player.
		/// </summary>
		private int m_lockDurationSeconds;
		private bool m_optimisticLocking;
		private List<string> m_playerIds;
		public LockAndGetAttributesRequest(List<string> attributeNames, int lockDurationSeconds, bool optimisticLocking, List<string> playerIds)
		{
		}
		public LockAndGetAttributesRequest(List<string> attributeNames, int lockDurationSeconds, bool optimisticLocking, List<string> playerIds, string passthrough)
		{
		}
		public List<string> attributeNames { set {} }
		public int lockDurationSeconds { set {} }
		public bool optimisticLocking { set {} }
		public List<string> playerIds { set {} }
	}
	public class LockAndGetAttributesResponse : AbstractGluonResponseMessage
	{
		/// <summary>
		/// Uses the same PlayerAndAttributes type that SetAttributesAndUnlockRequest takes, so the
		/// entries can be passed back without conversion.
		/// </summary>
		private List<PlayerAndAttributes> m_playerAndAttributes;
		public LockAndGetAttributesResponse()
		{
		}
		public List<PlayerAndAttributes> playerAndAttributes { set {} }
	}
	public class LockDetail
	{
		private PlayerInfo m_playerInfo;
		/// <summary>
		/// Two attribute lists are kept apart: those modified while locked and those of the locker,
		/// both as PlayerAttribute lists.
		/// </summary>
		private List<PlayerAttribute> m_attributesModifiedWhenLocked;
		private List<PlayerAttribute> m_lockerAttributes;
		/// <summary>
		/// The two DateTime arguments, whenLocked and reverseLockTime, are non-nullable, so a
		/// LockDetail cannot represent a missing time as null.
		/// </summary>
		public LockDetail(PlayerInfo playerInfo, DateTime whenLocked, List<PlayerAttribute> attributesModifiedWhenLocked, List<PlayerAttribute> lockerAttributes, DateTime reverseLockTime)
		{
		}
		public LockDetail()
		{
		}
		public PlayerInfo playerInfo { set {} }
		public DateTime whenLocked { set {} }
		public List<PlayerAttribute> attributesModifiedWhenLocked { set {} }
		public List<PlayerAttribute> lockerAttributes { set {} }
		public DateTime reverseLockTime { set {} }
	}
	public class MatchmakingScore
	{
		private string m_matchmakingId;
		private string m_playerId;
		private long m_score;
		public MatchmakingScore(string matchmakingId, string playerId, long score)
		{
		}
		public MatchmakingScore()
		{
		}
		public string matchmakingId { set {} }
		public string playerId { set {} }
		public long score { set {} }
	}
	/// <summary>
	/// Same fields as MatchmakingScore, but ApplyDeltaToMatchmakingScoresRequest takes lists of
	/// this type while SetMatchmakingScoresRequest takes MatchmakingScore; delta is a signed long,
	/// so it can be negative.
	/// </summary>
	public class MatchmakingScoreDelta
	{
		private string m_matchmakingId;
		private string m_playerId;
		private long m_delta;
		public MatchmakingScoreDelta(string matchmakingId, string playerId, long delta)
		{
		}
		public MatchmakingScoreDelta()
		{
		}
		public string matchmakingId { set {} }
		public string playerId { set {} }
		public long delta { set {} }
	}
	/// <summary>
	/// Adds a long rank and a nickname to the shared score fields. GetMatchesByScoreRangeResponse
	/// returns a list of these alongside its matchmakingId.
	/// </summary>
	public class RankedMatchmakingScore
	{
		private string m_matchmakingId;
		private string m_playerId;
		private long m_score;
		private long m_rank;
		private string m_nickname;
		public RankedMatchmakingScore(string matchmakingId, string playerId, long score, long rank, string nickname)
		{
		}
		public RankedMatchmakingScore()
		{
		}
		public string matchmakingId { set {} }
		public string playerId { set {} }
		public long score { set {} }
		public long rank { set {} }
		public string nickname { set {} }
	}
	/// <summary>
	/// Takes the same PlayerAndAttributes list type that LockAndGetAttributesResponse returns, and
	/// its response carries that type back.
	/// </summary>
	public class SetAttributesAndUnlockRequest : AbstractGluonMessage
	{
		private List<PlayerAndAttributes> m_playerAndAttributes;
		public SetAttributesAndUnlockRequest(List<PlayerAndAttributes> playerAndAttributes)
		{
		}
		public SetAttributesAndUnlockRequest(List<PlayerAndAttributes> playerAndAttributes, string passthrough)
		{
		}
		public List<PlayerAndAttributes> playerAndAttributes { set {} }
	}
	public class SetAttributesAndUnlockResponse : AbstractGluonResponseMessage
	{
		private List<PlayerAndAttributes> m_playerAndAttributes;
		public SetAttributesAndUnlockResponse()
		{
		}
		public List<PlayerAndAttributes> playerAndAttributes { set {} }
	}
	public class SetMatchmakingScoresRequest : AbstractGluonMessage
	{
		private List<MatchmakingScore> m_matchmakingScores;
		public SetMatchmakingScoresRequest(List<MatchmakingScore> matchmakingScores)
		{
		}
		public SetMatchmakingScoresRequest(List<MatchmakingScore> matchmakingScores, string passthrough)
		{
		}
		public List<MatchmakingScore> matchmakingScores { set {} }
	}
	public class SetMatchmakingScoresResponse : AbstractGluonResponseMessage
	{
		/// <summary>
		/// Like ApplyDeltaToMatchmakingScoresResponse, this returns only a list of matchmaking ids.
		/// </summary>
		private List<string> m_matchmakingIds;
		public SetMatchmakingScoresResponse()
		{
		}
		public List<string> matchmakingIds { set {} }
	}
}
}
