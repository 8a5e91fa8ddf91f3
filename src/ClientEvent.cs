/*
 * Provides pooled event objects that carry an EventID, an optional target and a fixed array of
 * keyed values. Create reuses a released event when one is pooled, and Release clears the value
 * slots and returns the event to that pool. Float and Vector3 values are wrapped in GenericValue
 * objects, which are also pooled by the typed Set overloads and recovered by Release. Callers must
 * stop using an event after releasing it, because its slots and wrappers are handed to later
 * events.
 */
using UnityEngine;

public class ClientEvent {
	//client custom data  用来传递数据
	private object[] mDatas;

	//完成工作的对象
	protected object mTarget;	
	//事件类型
	protected EventID mid = EventID.Error;


	/// <summary>
	/// The private constructor makes Create the only way to get an instance. The slot count equals
	/// the number of names in ParamID.
	/// </summary>
	private ClientEvent(){
		string[] NAMES = System.Enum.GetNames(typeof(ParamID));
		mDatas = new object[NAMES.Length];
	}
	
	/// <summary>
	/// 事件ID
	/// </summary>
	/// <value>The mid.</value>
	public EventID id{
		get{ return mid; }
	}

	public object target {
		get { return mTarget; }
	}

	
	/// <summary>
	/// These are static pools shared by every event.
	/// </summary>
	private static BetterList<GenericValue<float>> _floatList = new BetterList<GenericValue<float>>();
	private static BetterList<GenericValue<Vector3>> _vectorList = new BetterList<GenericValue<Vector3>>();

	private static BetterList<ClientEvent> _eventList = new BetterList<ClientEvent> ();
	public static ClientEvent Create(EventID id){
		return Create (id, null);
	}
	public static ClientEvent Create(EventID id, object t){
		if(id == EventID.Error) return null;
		ClientEvent _event = null;
		// Reuses the most recently released event, so the pool works last in, first out.
		if(_eventList.size > 0){
			int index = _eventList.size - 1;
			_event = _eventList[index];
			_eventList.RemoveAt(index);
		} else {
			_event = new ClientEvent();
		}
		_event.mid = id;
		_event.mTarget = t;
		return _event;
	}
	public static void Release(ClientEvent _event){
		// Release sets mid to Error, so releasing the same event twice returns early and the event
		// is not pooled a second time.
		if(_event == null || _event.mid == EventID.Error) return;
		_event.mid = EventID.Error;
		object[] datas = _event.mDatas;
		if(datas != null && datas.Length > 0){
			for(int i = 0; i < datas.Length; i++){
				object data = datas[i];
				if(data != null){
					// Other value types, such as strings, are only unlinked and not pooled.
					if(data is GenericValue<float>) _floatList.Add((GenericValue<float>)data);
					else if(data is GenericValue<Vector3>) _vectorList.Add((GenericValue<Vector3>)data);
					datas[i]  = null;
				}
			}
		}
		_eventList.Add(_event);
	}

	public ClientEvent Set(NameID key, object value){
		// NameID is cast directly to a slot index, and keys outside the array are silently
		// ignored.
		int index = (int)key;
		if(index >= 0 && index < mDatas.Length) mDatas[index] = value;
		return this;
	}
	public ClientEvent Set(NameID key, float value){
		int index = (int)key;
		if(index >= 0 && index < mDatas.Length) {
			GenericValue<float> gv = null;
			if(_floatList.size > 0){ //优先使用缓冲区的对象
				int _index = _floatList.size - 1;
				gv = _floatList[_index];
				gv.Value = value;
				_floatList.RemoveAt(_index);
			} else { //没有就new一个
				gv = new GenericValue<float>(value);
			}
			mDatas[index] = gv;
		}
		return this;
	}
	public ClientEvent Set(NameID key, bool value){
		// The int 1 or 0 converts more directly to float than to object, so the float overload
		// stores it, and GetBoolean reads it back as 1 > 0.
		return Set(key, value ? 1 : 0);
	}
	public ClientEvent Set(NameID key, Vector3 value){
		int index = (int)key;
		if(index >= 0 && index < mDatas.Length){
			GenericValue<Vector3> gv = null;
			if(_vectorList.size > 0){   //优先使用缓冲区的对象
				int _index = _vectorList.size - 1;
				gv = _vectorList[_index];
				gv.Value = value;
				_vectorList.RemoveAt(_index);
			} else { //没有就new一个
				gv = new GenericValue<Vector3>(value);
			}
			mDatas[index] = gv;
		}
		return this;
	}

	public object GetObject(NameID key){
		int index = (int)key;
		if(index >= 0 && index < mDatas.Length) return mDatas[index];
		return null;
	}
	public string GetString(NameID key){
		return GetObject(key) as string;
	}
	/// <summary>
	/// Returns 0 when the key is out of range, the slot is empty or the slot holds another type.
	/// </summary>
	public float GetFloat(NameID key){
		int index = (int)key;
		if(index >= 0 && index < mDatas.Length){
			object obj = mDatas[index];
			if(obj is GenericValue<float>) return ((GenericValue<float>)obj).Value;
		}
		return 0;
	}
	public Vector3 GetVector3(NameID key) {
		int index = (int)key;
		if(index >= 0 && index < mDatas.Length){
			object obj = mDatas[index];
			if(obj is GenericValue<Vector3>) return ((GenericValue<Vector3>)obj).Value;
		}
		return Vector3.zero;
	}
	public int GetInt(NameID key){
		// The cast truncates toward zero, so a stored 2.7 reads back as 2 and -0.5 reads back as
		// 0.
		return (int)GetFloat(key);
	}
	public bool GetBoolean(NameID key) {
		return GetInt(key) > 0;
	}
}
