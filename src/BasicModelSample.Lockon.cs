/*
 * Holding Triangle while alive calls Lockon every 0.15 seconds until enemy and boss locks together
 * reach eight. Releasing fires the lasers; once lockon_laser_time has run 0.5 seconds, every
 * locked enemy still shown goes through Gekiha and BossDamage gets the boss lock count. Lockon
 * takes the nearest unlocked enemy within 250 that Zenpou calls ahead, saving its index and random
 * laser offsets at slot lockon_count. sel_lockon keeps last frame's button state, so firing
 * happens only on release.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;

namespace Sample
{
	partial class BasicModelSample
	{
		/// <summary>
		/// Lock-on: Triangle held locks the nearest enemy ahead every lockon_checktime, eight at
		/// most; letting go fires the lasers, which hit when lockon_laser_time reaches 0.5.
		/// </summary>
		private static void LockonUpdate(GamePadData gamePadData, float dt)
		{
			bool held = (gamePadData.Buttons & GamePadButtons.Triangle) != 0 && life > 0;
			
			//レーザー発射中
			if( lockon_laser_time > 0 )
			{
				lockon_laser_time += dt;
				if( lockon_laser_time >= 0.5f )
				{
					for( int i = 0; i < mons_pos.Length; i++ )
					{
						if( mons_show[i] && mons_lockon[i] )
							Gekiha(i);
					}
					if( boss_lockon_draw > 0 )
						BossDamage(boss_lockon_draw);
					lockon_count = 0;
					boss_lockon = 0;
					boss_lockon_draw = 0;
					lockon_laser_time = 0.0f;
				}
				// Cleared during the volley, so letting go while it runs cannot start a second
				// volley once this one ends.
				sel_lockon = false;
				return;
			}
			
			if( held )
			{
				lockon_checktime += dt;
				if( lockon_checktime >= 0.15f && lockon_count + boss_lockon < 8 )
				{
					lockon_checktime = 0.0f;
					Lockon();
				}
			}
			else if( sel_lockon && lockon_count + boss_lockon > 0 )
			{
				//発射
				boss_lockon_draw = boss_lockon;
				// A tiny positive value marks the volley as running, since zero means idle.
				lockon_laser_time = 0.0001f;
				PlaySe(soundeffect.SE_LOCKON_LASER);
			}
			sel_lockon = held;
		}
		
		//視点の前方にあるか
		private static bool Zenpou(Vector3 pos)
		{
			if( RightView() )
				return pos.X > model_pos.X + 2.0f;
			if( LeftView() )
				return pos.X < model_pos.X - 2.0f;
			return pos.Z < model_pos.Z - 2.0f;
		}
		
		//一番近い敵（またはボス）をロックオン
		private static void Lockon()
		{
			int near = -1;
			float dist = 250.0f;
			for( int i = 0; i < mons_pos.Length; i++ )
			{
				if( mons_show[i] && !mons_lockon[i] && Zenpou(mons_pos[i]) && (mons_pos[i] - model_pos).Length() < dist )
				{
					near = i;
					dist = (mons_pos[i] - model_pos).Length();
				}
			}
			// By now dist has shrunk to the nearest enemy's distance, so the boss wins only when
			// it is closer; it is never marked, so it can take a lock at every check.
			if( boss_show && boss_life > 0 && Zenpou(boss_pos) && (boss_pos - model_pos).Length() < dist )
			{
				boss_lockon++;
				lockon_laser_bosshosei = (float)rand.NextDouble() * 2.0f - 1.0f;
				lockon_laser_bosshosei2 = (float)rand.NextDouble() * 2.0f - 1.0f;
				PlaySe(soundeffect.SE_LOCKON);
				return;
			}
			if( near < 0 )
				return;
			mons_lockon[near] = true;
			lockon_laser_monsno[lockon_count] = near;
			lockon_laser_hosei[lockon_count] = (float)rand.NextDouble() * 6.0f - 3.0f;
			lockon_laser_hosei2[lockon_count] = (float)rand.NextDouble() * 6.0f - 3.0f;
			lockon_count++;
			PlaySe(soundeffect.SE_LOCKON);
		}
	}
}
