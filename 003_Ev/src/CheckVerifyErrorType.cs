/*
 * Wraps one test: Check returns true only when the error equals VerifyErrorTypes.Success.
 */
using UnityEngine;

public class CheckVerifyErrorType
{
	public CheckVerifyErrorType ()
	{
	}
    public static bool Check(VerifyErrorTypes error)
    {
        return (error == VerifyErrorTypes.Success)?true:false;
    }
}
