/// <summary>
/// Floor object with buff/debuff handling that adds a turn counter and a read-only monster record.
/// </summary>
public class AcDgFloorBoss : AcDgFloorBuffDebuff {
	public AcMasterDataMonsterRecord RecordLink {
		get;
		private set;
	}

	public int TurnCount {
		get;
		private set;
	}

	public void IncTurn() {
		TurnCount++;
	}
}
