namespace Pathfinding {
    /** Interface for serializing setting to graphs.
	 * Graph editors should implement this in the editor script to be able to persist
	 * data specific to the editor script such as setting foldouts.
	 *
	 * \see AstarPathEditor.ConfigureReferences
	 * \see #Pathfinding.Serialization.AstarSerializer.DeSerializeEditorSettings
	 *
	 */
    public interface ISerializableGraphEditor {
        /// <summary>
        /// Same pairing as for graphs, with the target graph passed in; reads must mirror writes in
        /// order.
        /// </summary>
        void SerializeSettings(NavGraph target, Serialization.AstarSerializer serializer);
        void DeSerializeSettings(NavGraph target, Serialization.AstarSerializer serializer);
    }
}
