using UnityEngine;

namespace VeldaVel.Res
{	
	/// <summary>
	/// 资源对象透明代理接口
	/// </summary>
	public interface ISResProxy{
		/// <summary>
		/// 锁住资源
		/// </summary>
		void Lock();

		/// <summary>
		/// 解锁资源
		/// </summary>
		void Unlock();
	}

	/// <summary>
	/// 简单对象池中的对象接口
	/// </summary>
	public interface ISimplePoolObj{
		/// <summary>
		/// Pooled objects are reused rather than rebuilt, so set up per-use state here.
		/// </summary>
		void spoInit();

		void spoCleanup();

		int Free();
	}
}
