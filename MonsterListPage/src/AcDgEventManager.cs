/// <summary>
/// Event manager keyed by EDgEventId, inheriting all behaviour from LcEventManager.
/// </summary>
public class AcDgEventManager : LcEventManager<EDgEventId> {
}
