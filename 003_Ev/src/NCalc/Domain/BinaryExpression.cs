/*
 * Expression tree node for a two-operand operator. The constructor stores the operator type and
 * both subtrees as given, and Accept hands this node to visitor.Visit.
 */
namespace NCalc.Domain
{
	public class BinaryExpression : LogicalExpression
	{
		#region Constructors

		public BinaryExpression(BinaryExpressionType type, LogicalExpression leftExpression, LogicalExpression rightExpression)
		{
			Type = type;
			LeftExpression = leftExpression;
			RightExpression = rightExpression;
		}

		#endregion

		#region Accessors / Mutators

		public LogicalExpression LeftExpression { get; set; }
		public LogicalExpression RightExpression { get; set; }
		public BinaryExpressionType Type { get; set; }

		#endregion

		#region LogicalExpression Members

		public override void Accept(LogicalExpressionVisitor visitor)
		{
			visitor.Visit(this);
		}

		#endregion
	}
}
