/*
 * Runs the boss encounter on shared static fields. BossSyutsugen arms the boss and resets its
 * timers and tail, then BossUpdate moves it each frame through boss_ptn 0, 1 and 2. Shots reach it
 * through TamaBossHit, which calls BossDamage. When life runs out, BossDamage clears boss_fg, so
 * further hits are ignored, while boss_show keeps the boss drawn and updated until it has sunk and
 * clear_screen is set.
 */
using System;
using Sce.PlayStation.Core;

namespace Sample
{
	partial class BasicModelSample
	{
		/// <summary>
		/// 98: the warning, the boss BGM. 100: the boss comes in from far ahead; the table ends
		/// here.
		/// </summary>
		private static void BossSyutsugen(int code)
		{
			// Any code other than 98 spawns the boss.
			if( code == 98 )
			{
				select_bgm = 2;
				return;
			}
			boss_fg = true;
			boss_show = true;
			// Life grows by 10 per stage, so stage 3 gives 70.
			boss_life = 40 + stage * 10;
			boss_ptn = 0;
			boss_movetime = 0.0f;
			boss_return = false;
			boss_attack_variation = 0;
			boss_attack_variationtime = 0.0f;
			boss_shootingtime = 0.0f;
			boss_bakuhatsutime = 0.0f;
			boss_dmgtime = 0.0f;
			for( int i = 0; i < bosstail_pos.Length; i++ )
			{
				// Every tail sample starts on the head, so the tail unfolds from there.
				bosstail_pos[i] = boss_pos;
				bosstail_rotateY[i] = 0.0f;
			}
			teki_syutsugen = syutsugen_time.Length - 1;
		}
		
		/// <summary>
		/// The boss: flies in (boss_ptn 0), moves about and attacks (1), explodes and sinks (2);
		/// once it is below Y -30 the stage is cleared.
		/// </summary>
		private static void BossUpdate(float dt)
		{
			if( !boss_show )
				return;
			Vector3 old = boss_pos;
			if( boss_ptn == 0 )
			{
				// At 150 units per second, a start at Z -300 reaches -60 in 1.6 seconds.
				boss_pos.Z += 150.0f * dt;
				if( boss_pos.Z >= -60.0f )
				{
					boss_pos.Z = -60.0f;
					boss_ptn = 1;
				}
			}
			else if( boss_ptn == 1 )
			{
				//移動
				boss_movetime += dt;
				if( boss_movetime > 2.0f )
				{
					boss_movetime = 0.0f;
					// A new goal every 2 seconds: X in [-8, 8), Y in [-1, 5), and Z alternating
					// between -40 and -70.
					boss_move = new Vector2((float)rand.NextDouble() * 16.0f - 8.0f, (float)rand.NextDouble() * 6.0f - 1.0f);
					boss_return = !boss_return;
				}
				Vector3 target = new Vector3(boss_move.X, boss_move.Y, boss_return ? -40.0f : -70.0f);
				// Closes 1.5 × dt of the gap each frame, which is 2.5% at 60 fps. The Min stops
				// overshoot on long frames.
				boss_pos += (target - boss_pos) * Math.Min(1.0f, dt * 1.5f);
				
				//攻撃　0：ねらい撃ち　1：扇　2：休み
				boss_attack_variationtime += dt;
				if( boss_attack_variationtime > 3.0f )
				{
					boss_attack_variationtime = 0.0f;
					boss_attack_variation = (boss_attack_variation + 1) % 3;
				}
				// The timer also runs during pattern 2, so pattern 0 fires at once when it comes
				// back.
				boss_shootingtime += dt;
				if( boss_attack_variation == 0 && boss_shootingtime > 0.6f )
				{
					boss_shootingtime = 0.0f;
					MonsShoot(boss_pos);
				}
				if( boss_attack_variation == 1 && boss_shootingtime > 1.5f )
				{
					boss_shootingtime = 0.0f;
					for( int k = -2; k <= 2; k++ )
					{
						MonsShoot(boss_pos + new Vector3(k * 6.0f, 0.0f, 0.0f));
					}
				}
			}
			else
			{
				//爆発して沈む
				boss_bakuhatsutime += dt;
				if( boss_bakuhatsutime < 2.0f )
				{
					// True when the tenths digit changes: about ten times a second, and at most
					// once per frame.
					if( (int)(boss_bakuhatsutime * 10) != (int)((boss_bakuhatsutime - dt) * 10) )
					{
						Bakuhatsu(boss_pos + new Vector3((float)rand.NextDouble() * 6 - 3, (float)rand.NextDouble() * 4 - 2, 0.0f));
						// Picks one of the tail samples 5, 10, …, 45.
						Bakuhatsu(bosstail_pos[5 + 5 * rand.Next(9)]);
					}
				}
				else
				{
					boss_pos.Y -= 20.0f * dt;
					if( boss_pos.Y < -30.0f )
					{
						boss_show = false;
						clear_screen = 1;
					}
				}
			}
			boss_rotateY += ((boss_pos.X - old.X) * 0.5f - boss_rotateY) * Math.Min(1.0f, dt * 4.0f);
			
			//しっぽは頭の通った跡をたどる
			for( int i = bosstail_pos.Length - 1; i > 0; i-- )
			{
				bosstail_pos[i] = bosstail_pos[i - 1];
				// Older samples drift back 20 units per second, which stretches the tail out.
				bosstail_pos[i].Z -= 20.0f * dt;
				bosstail_rotateY[i] = bosstail_rotateY[i - 1];
			}
			bosstail_pos[0] = boss_pos;
			bosstail_rotateY[0] = boss_rotateY;
			
			if( boss_dmgtime > 0 )
				boss_dmgtime -= dt;
			if( BOSSDMG_playtimer > 0 )
				BOSSDMG_playtimer -= dt;
		}
		
		/// <summary>
		/// The boss is hit dmg times: life, blood and SE BOSSDMG at most once per 0.2 seconds; at
		/// 0 it explodes and gives its points.
		/// </summary>
		private static void BossDamage(int dmg)
		{
			if( !boss_fg )
				return;
			boss_life -= dmg;
			boss_dmgtime = 0.2f;
			if( BOSSDMG_playtimer <= 0 )
			{
				PlaySe(soundeffect.BOSSDMG);
				BOSSDMG_playtimer = 0.2f;
			}
			// Capped at the array size. Every hidden slot below the cap is relaunched from
			// boss_pos.
			ketsueki_ryo = Math.Min(ketsueki_pos.Length, ketsueki_ryo + dmg);
			for( int i = 0; i < ketsueki_ryo; i++ )
			{
				if( !ketsueki_show[i] )
				{
					ketsueki_show[i] = true;
					ketsueki_time[i] = 0.0f;
					ketsueki_pos[i] = boss_pos;
					ketsueki_muki[i] = new Vector3((float)rand.NextDouble() * 8 - 4, (float)rand.NextDouble() * 8 - 2, (float)rand.NextDouble() * 8 - 4);
				}
			}
			// boss_fg is cleared here, so the score is given only once.
			if( boss_life <= 0 )
			{
				boss_life = 0;
				boss_fg = false;
				boss_ptn = 2;
				boss_bakuhatsutime = 0.0f;
				PlaySe(soundeffect.BIGBOMB);
				AddScore(10000);
			}
		}
		
		//ボスにショットが当たれば true
		private static bool TamaBossHit(Vector3 a0, Vector3 a1)
		{
			if( !boss_fg || !Atari(a0, a1, boss_pos, 5.0f) )
				return false;
			BossDamage(1);
			return true;
		}
	}
}
