using System;
using Sce.PlayStation.Core;

namespace Sample
{
	partial class BasicModelSample
	{
		/// <summary>
		/// 98: the warning, the boss BGM. 100: the boss comes in.
		/// </summary>
		private static void BossSyutsugen(int code)
		{
		}
		
		//ボスへのダメージ
		private static void BossDamage(int dmg)
		{
		}
		
		//ボスにショットが当たれば true
		private static bool TamaBossHit(Vector3 a0, Vector3 a1)
		{
			return false;
		}
	}
}
