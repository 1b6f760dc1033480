/// <summary>
/// Contract for text filters: two boolean checks and one string replacement.
/// </summary>
public interface ISlangFilter
{
	bool NickNameFilter(string input);

	bool BlockFilter(string input);

	string ReplaceFilter(string input);
}
