/*
 * A Unity property attribute holding a type and a label, both set once by its constructor.
 */
using UnityEngine;

namespace MMT
{
  public class StreamingAssetsLinkAttribute : PropertyAttribute
  {
    public System.Type LinkType { get; private set; }
    public string Label { get; private set; }

    public StreamingAssetsLinkAttribute(System.Type a_type, string a_label)
    {
      LinkType = a_type;
      Label = a_label;
    }
  }

}
