/*
 * Flag options: IgnoreCase through RoundAwayFromZero each occupy a separate bit and combine by OR.
 */
namespace NCalc
{
	[System.FlagsAttribute]
  public enum EvaluateOptions
  {
    None = 1,
    IgnoreCase = 0x0002,
    NoCache = 0x0004,
    IterateParameters = 0x0008,
    RoundAwayFromZero = 0x0010
  }
}
