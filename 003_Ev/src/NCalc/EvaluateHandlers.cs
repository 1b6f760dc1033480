/*
 * Callback signatures that receive a parameter or function name and its argument object.
 */
namespace NCalc
{
  public delegate void EvaluateParameterHandler(string name, ParameterArgs args);
  public delegate void EvaluateFunctionHandler(string name, FunctionArgs args);
}
