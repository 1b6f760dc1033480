namespace Pathfinding {
    /** Interface for serializing setting to graphs.
	 * Graphs should implement this in the editor script.
	 *
	 * \see AstarPathEditor.ConfigureReferences
	 * \see #Pathfinding.Serialization.AstarSerializer.DeSerializeEditorSettings
	 * \see #Pathfinding.Serialization.AstarSerializer.DeSerializeGraphsAdditive
	 *
	 */
    public interface ISerializableObject {
        /// <summary>
        /// DeSerializeSettings must read the settings in the same order SerializeSettings wrote
        /// them, or values land in the wrong fields.
        /// </summary>
        void SerializeSettings(Serialization.AstarSerializer serializer);
        void DeSerializeSettings(Serialization.AstarSerializer serializer);
    }
}
