/*
 * Defines the event types: a plain Event base and UnitEvent, which holds a weak reference to the
 * unit involved. Subclasses mark state entry and exit and the start, cancel and end of an action;
 * ArriveEvent also carries a map area.
 */
namespace Ev {
    public class Event {
    }

    public class UnitEvent : Event {
        public WeakReferenceEx<Unit> target;
    }

    // 상태 들어갔을 때.
    public class EnterStateEvent : UnitEvent {
        
    }

    // 상태 나왔을 때.
    public class LeaveStateEvent : UnitEvent {

    }

    public class StartActionEvent : UnitEvent {

    }

    public class CancelActionEvent : UnitEvent {

    }

    public class EndActionEvent : UnitEvent {

    }

    public class ArriveEvent : UnitEvent {
        public MapArea area;
    }

    public class ApearMeEvent : UnitEvent {

    }
    
    public class ActiveMesEvent : UnitEvent {

    }

	/// <summary>
	/// Carries a value's previous, new and maximum amounts in read-only fields that are set once in
	/// the constructor.
	/// </summary>
	public class ValueChangedEventArgs<T> : System.EventArgs
	{
		public readonly T lastValue;
		public readonly T newValue;
		public readonly T maxValue;
		public ValueChangedEventArgs(T lastValue, T newValue, T maxValue)
		{
			this.lastValue = lastValue;
			this.newValue = newValue;
			this.maxValue = maxValue;
		}
	}
}
