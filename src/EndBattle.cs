/*
 * Reports how a battle ended: a required end-state kind, an optional winner id, and optional
 * RankingOutcome sub-messages for the winner and the loser. RankingOutcome holds rating and league
 * figures: required current and delta ratings, plus optional league points, ranks and league name.
 * Message carries an EndBattle in its endBattle property. Optional values equal to their defaults
 * are omitted, so readers get the initializers back.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace GameMessage
{
	[SerializableAttribute]
	[ProtoContractAttribute(Name=@"EndBattle")]
	public class EndBattle : IExtensible
	{
		/// <summary>
		/// currentELO is TwosComplement while deltaELO is ZigZag, so a negative change such as -15
		/// encodes as 29 and takes one byte instead of ten.
		/// </summary>
		[Serializable]
		[ProtoContractAttribute(Name=@"RankingOutcome")]
		public class RankingOutcome : IExtensible
		{		
			private int _currentELO;
			private int _deltaELO;
			
			private ProtoBuf.IExtension extensionObject;
			/// <summary>
			/// Starts at -1 to match its DefaultValue, so -1 points are left off the wire and read
			/// back as -1, while 0 points are written explicitly.
			/// </summary>
			private long _currentLeaguePoints = -1L;
			private int _deltaLeaguePoints = 0;
			/// <summary>
			/// Both ranks default to 0 and are omitted at 0. A reader cannot tell an unsent rank
			/// from a sent zero.
			/// </summary>
			private long _globalRank = 0L;
			private long _leagueRank = 0L;
			private string _currentLeague = "";
			
			public RankingOutcome()
			{
			}
			
			[ProtoMemberAttribute(1, IsRequired = true, Name=@"currentELO", DataFormat = DataFormat.TwosComplement)]
			public int currentELO
			{
				get { return _currentELO; }
				set { _currentELO = value; }
			}
			[ProtoMemberAttribute(2, IsRequired = true, Name=@"deltaELO", DataFormat = DataFormat.ZigZag)]
			public int deltaELO
			{
				get { return _deltaELO; }
				set { _deltaELO = value; }
			}
			[DefaultValueAttribute(-1L), ProtoMemberAttribute(3, IsRequired = false, Name=@"currentLeaguePoints", DataFormat = DataFormat.ZigZag)]
			public long currentLeaguePoints
			{
				get { return _currentLeaguePoints; }
				set { _currentLeaguePoints = value; }
			}
			[DefaultValueAttribute(0), ProtoMemberAttribute(4, IsRequired = false, Name=@"deltaLeaguePoints", DataFormat = DataFormat.ZigZag)]
			public int deltaLeaguePoints
			{
				get { return _deltaLeaguePoints; }
				set { _deltaLeaguePoints = value; }
			}
			[DefaultValueAttribute(0L), ProtoMemberAttribute(5, IsRequired = false, Name=@"globalRank", DataFormat = DataFormat.TwosComplement)]
			public long globalRank
			{
				get { return _globalRank; }
				set { _globalRank = value; }
			}
			[DefaultValueAttribute(0L), ProtoMemberAttribute(6, IsRequired = false, Name=@"leagueRank", DataFormat = DataFormat.TwosComplement)]
			public long leagueRank
			{
				get { return _leagueRank; }
				set { _leagueRank = value; }
			}
			[DefaultValueAttribute(""), ProtoMemberAttribute(7, IsRequired = false, Name=@"currentLeague", DataFormat = DataFormat.Default)]
			public string currentLeague
			{
				get { return _currentLeague; }
				set { _currentLeague = value; }
			}
			#region Implementation of IExtensible
			ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
			#endregion
		}
			
		/// <summary>
		/// Wire values run 0 to 3. WINNER is 0, which is also what _endBattleState holds before it
		/// is assigned.
		/// </summary>
		[ProtoContractAttribute(Name=@"BattleStateType")]
		public enum BattleStateType
		{			
			[ProtoEnumAttribute(Name=@"WINNER", Value=0)]
			WINNER = 0,			
			[ProtoEnumAttribute(Name=@"TIME_OUT", Value=1)]
			TIME_OUT = 1,			
			[ProtoEnumAttribute(Name=@"RETREAT", Value=2)]
			RETREAT = 2,			
			[ProtoEnumAttribute(Name=@"DISCONNECTED", Value=3)]
			DISCONNECTED = 3,
		}

		private EndBattle.BattleStateType _endBattleState;
		
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// A winner id of 0 is not written. Nothing in this class relates winnerId to
		/// endBattleState, so callers decide when it is set.
		/// </summary>
		private long _winnerId = 0L;
		/// <summary>
		/// With null defaults, an absent outcome is simply not written. A reader that receives
		/// neither outcome leaves these null, so consumers must check for null before reading
		/// ranks.
		/// </summary>
		private EndBattle.RankingOutcome _winnerOutcome = null;
		private EndBattle.RankingOutcome _loserOutcome = null;
		
		public EndBattle()
		{
		}
		
		/// <summary>
		/// Required, so the state is always written, including WINNER as 0.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name=@"endBattleState", DataFormat = DataFormat.TwosComplement)]
		public EndBattle.BattleStateType endBattleState
		{
			get { return _endBattleState; }
			set { _endBattleState = value; }
		}
		[DefaultValueAttribute(0L), ProtoMemberAttribute(2, IsRequired = false, Name=@"winnerId", DataFormat = DataFormat.TwosComplement)]
		public long winnerId
		{
			get { return _winnerId; }
			set { _winnerId = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(3, IsRequired = false, Name=@"winnerOutcome", DataFormat = DataFormat.Default)]
		public EndBattle.RankingOutcome winnerOutcome
		{
			get { return _winnerOutcome; }
			set { _winnerOutcome = value; }
		}
		[DefaultValueAttribute(null), ProtoMemberAttribute(4, IsRequired = false, Name=@"loserOutcome", DataFormat = DataFormat.Default)]
		public EndBattle.RankingOutcome loserOutcome
		{
			get { return _loserOutcome; }
			set { _loserOutcome = value; }
		}
		#region Implementation of IExtensible
		ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
		#endregion
	}
	
}
