/*
 * Enumerates five value kinds, three unary operators and eighteen binary operators, followed by
 * Unknown, for expression trees.
 */
using System;

namespace NCalc.Domain
{
  public enum ValueType
  {
    Integer,
    String,
    DateTime,
   Float,
   Boolean,
  }

  public enum UnaryExpressionType
  {
    Not,
    Negate,
    BitwiseNot
  }

  public enum BinaryExpressionType
  {
    And,Or,
    NotEqual,
    LesserOrEqual,
    GreaterOrEqual,
    Lesser,
    Greater,
    Equal,
    Minus,
    Plus,
    Modulo,
    Div,
    Times,
    BitwiseOr,
    BitwiseAnd,
    BitwiseXOr,
    LeftShift,
    RightShift,

    Unknown
  };
}
