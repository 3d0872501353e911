/// <summary>
/// Contract for records that reset with Clear, return a string from Plot and report validity.
/// </summary>
public interface AiDataRecord
{
	void Clear();

	string Plot();

	bool IsValidate();
}
