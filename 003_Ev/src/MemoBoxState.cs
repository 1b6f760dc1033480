/*
 * Declares the MemoBox game state; entering and leaving add nothing to GameState's base behavior,
 * and the state only reports its MemoBox type.
 */
using UnityEngine;
using DranoRix;
using lego;

public class MemoBoxState : GameState
{
    #region GameState
    public override GameStateTypes gameStateType
    {
        get { return GameStateTypes.MemoBox; }
    }

    public override void OnEnter(GameState prevState)
    {
        base.OnEnter(prevState);
    }

    public override void OnLeave(GameState nextState)
    {
        base.OnLeave(nextState);
    }
    #endregion

}
