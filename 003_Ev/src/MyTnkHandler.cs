/*
 * Component that stores one handler name, assigned through SetName.
 */
using UnityEngine;

public class MyTnkHandler : MonoBehaviour {
  public string handlerName;

  public void SetName(string name) {
    handlerName = name;
  }
}
