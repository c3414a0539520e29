/*
 * Runs one frame of play on shared static state. PlayUpdate advances stagetime and scrolls the
 * floor, then calls the wall, dragon, shot, lock-on, spawn, enemy, boss, item and effect updates
 * in that order, and finally counts down the damage timers. Every object lives in parallel
 * fixed-size arrays with a show flag per slot, and spawners take the first free slot, dropping the
 * request when all slots are full. Atari tests a moved segment against a sphere, so fast objects
 * cannot skip past a target, and Naibu tests a point against a triangle. Dmg is the only path that
 * costs a life.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;

namespace Sample
{
	partial class BasicModelSample
	{
		//移動範囲
		private const float AREA_X = 7.0f;
		/// <summary>
		/// Y is lopsided: the dragon may go 5 up but only 3 down.
		/// </summary>
		private const float AREA_Y_MIN = -3.0f;
		private const float AREA_Y_MAX = 5.0f;
		private const float AREA_Z = 6.0f;
		
		/// <summary>
		/// One frame of play: the clock, the floor and walls, the dragon, shots, spawns, enemies,
		/// items, effects and damage.
		/// </summary>
		private static void PlayUpdate(GamePadData gamePadData, float dt)
		{
			stagetime += dt;
			
			//床のスクロール　カメラを過ぎた列は奥へ
			for( int i = 0; i < floor_pos.Length; i++ )
			{
				floor_pos[i].Z += scrollspeed * dt;
				// Rows jump back 800 once past Z 250, so a row reaching 260 reappears at -540 and
				// the floor cycles endlessly.
				if( floor_pos[i].Z > 250.0f )
					floor_pos[i].Z -= 800.0f;
			}
			
			KabeUpdate(dt);
			// At zero life the dragon no longer moves or shoots, and go_gameover counts up
			// instead.
			if( life > 0 )
			{
				WyvernUpdate(gamePadData, dt);
			}
			else
			{
				go_gameover += dt;
			}
			TamaUpdate(dt);
			LockonUpdate(gamePadData, dt);
			
			//出現テーブル
			while( teki_syutsugen < syutsugen_time.Length && stagetime >= syutsugen_time[teki_syutsugen] )
			{
				// Every entry whose time has come is released, so one long frame can release
				// several; the scan stops at the first future entry, so syutsugen_time must be
				// ascending.
				Syutsugen(teki_syutsugen);
				teki_syutsugen++;
			}
			
			MonsUpdate(dt);
			BossUpdate(dt);
			ItemUpdate(dt);
			EffectUpdate(dt);
			if( muteki_time > 0 )
				muteki_time -= dt;
			if( dmg_time > 0 )
			{
				// Dmg sets 0.0001; growing at 0.02 per second, it reaches 0.01 and resets after
				// about half a second.
				dmg_time += dt * 0.02f;
				if( dmg_time >= 0.01f )
					dmg_time = 0.0f;
			}
		}
		
		//横視点（右・左）
		private static bool RightView()
		{
			// While center_return is set, both views report false, so during the swing back the
			// controls and shots already act as the front view.
			return RB_time > 0 && !center_return;
		}
		
		private static bool LeftView()
		{
			return LB_time > 0 && !center_return;
		}
		
		/// <summary>
		/// The dragon: D-pad movement and tilt, the aim, the side views on R and L, and shooting.
		/// </summary>
		private static void WyvernUpdate(GamePadData gamePadData, float dt)
		{
			float dx = 0.0f;
			float dy = 0.0f;
			if( (gamePadData.Buttons & GamePadButtons.Left) != 0 )
				dx = -1.0f;
			// With Left and Right both held, Right wins; Down likewise beats Up.
			if( (gamePadData.Buttons & GamePadButtons.Right) != 0 )
				dx = 1.0f;
			if( (gamePadData.Buttons & GamePadButtons.Up) != 0 )
				dy = 1.0f;
			if( (gamePadData.Buttons & GamePadButtons.Down) != 0 )
				dy = -1.0f;
			if( updown_rev )
				dy = -dy;
			
			//横視点では左右が奥行き
			if( RightView() )
				model_pos.Z += dx * 8.0f * dt;
			else if( LeftView() )
				model_pos.Z -= dx * 8.0f * dt;
			else
				model_pos.X += dx * 8.0f * dt;
			model_pos.Y += dy * 8.0f * dt;
			model_pos.X = Math.Max(-AREA_X, Math.Min(AREA_X, model_pos.X));
			model_pos.Y = Math.Max(AREA_Y_MIN, Math.Min(AREA_Y_MAX, model_pos.Y));
			model_pos.Z = Math.Max(-AREA_Z, Math.Min(AREA_Z, model_pos.Z));
			
			//傾き
			float k = Math.Min(1.0f, dt * 8.0f);
			// Each frame the tilt moves fraction k toward its target; at dt 1/60, k is about 0.13,
			// and the cap at 1 stops long frames from overshooting.
			model_rotate_z += (-dx * 0.4f - model_rotate_z) * k;
			model_rotate_x += (dy * 0.3f - model_rotate_x) * k;
			// Full tilt of 0.3 gives a camera arc of 3, and 0.4 gives a side arc of 8.
			cameraArc = model_rotate_x * 10.0f;
			cameraArc_LR = model_rotate_z * 20.0f;
			
			//照準
			syojun_pos.X = model_pos.X;
			syojun_pos.Y = model_pos.Y;
			
			//視点　R：右　L：左　離すと正面へ戻る
			bool r = (gamePadData.Buttons & GamePadButtons.R) != 0;
			bool l = (gamePadData.Buttons & GamePadButtons.L) != 0;
			if( !center_return )
			{
				// A side view only grows while the other is at zero, so only one runs at a time;
				// each reaches 1 in half a second.
				if( r && LB_time == 0 )
					RB_time = Math.Min(1.0f, RB_time + dt * 2.0f);
				else if( l && RB_time == 0 )
					LB_time = Math.Min(1.0f, LB_time + dt * 2.0f);
				else if( RB_time > 0 )
				{
					center_return = true;
					// A small positive value keeps the return branch growing it until 1, about
					// half a second, when both views reset.
					RB_time = 0.001f;
				}
				else if( LB_time > 0 )
				{
					center_return = true;
					LB_time = 0.001f;
				}
			}
			else
			{
				if( RB_time > 0 )
					RB_time += dt * 2.0f;
				if( LB_time > 0 )
					LB_time += dt * 2.0f;
				if( RB_time >= 1.0f || LB_time >= 1.0f )
				{
					RB_time = 0.0f;
					LB_time = 0.0f;
					center_return = false;
				}
			}
			
			//ショット
			if( shoot_fg )
			{
				shoot_time += dt;
				// Holding Square fires at most one volley every 0.15 seconds.
				if( shoot_time > 0.15f )
					shoot_fg = false;
			}
			if( (gamePadData.Buttons & GamePadButtons.Square) != 0 && !shoot_fg )
			{
				shoot_fg = true;
				shoot_time = 0.0f;
				Vector3 muki;
				if( RightView() )
					muki = new Vector3(1.0f, 0.0f, 0.0f);
				else if( LeftView() )
					muki = new Vector3(-1.0f, 0.0f, 0.0f);
				else
					muki = (new Vector3(syojun_pos.X, syojun_pos.Y, -15.0f) - model_pos).Normalize();
				// With power, three size 1 shots leave: in side views the outer two lean 0.25
				// either way in Z, in front they spread 0.25 either way in X along -Z. Without
				// power, one size 0 shot goes.
				if( power > 0 )
				{
					if( RightView() || LeftView() )
					{
						TamaShoot(new Vector3(muki.X, 0.0f, -0.25f), 1);
						TamaShoot(muki, 1);
						TamaShoot(new Vector3(muki.X, 0.0f, 0.25f), 1);
					}
					else
					{
						TamaShoot(new Vector3(-0.25f, 0.0f, -1.0f), 1);
						TamaShoot(muki, 1);
						TamaShoot(new Vector3(0.25f, 0.0f, -1.0f), 1);
					}
				}
				else
				{
					TamaShoot(muki, 0);
				}
				PlaySe(soundeffect.SHOOT);
			}
		}
		
		/// <summary>
		/// Takes the first free slot; with every slot in use, the shot is dropped.
		/// </summary>
		private static void TamaShoot(Vector3 muki, int size)
		{
			for( int i = 0; i < tama_pos.Length; i++ )
			{
				if( !tama_show[i] )
				{
					tama_show[i] = true;
					tama_pos[i] = model_pos;
					tama_muki[i] = muki;
					tama_size[i] = size;
					tama_time[i] = 0.0f;
					// Yaw and pitch turn the model along its flight: (0, 0, -1) gives yaw 0, and
					// (1, 0, 0) gives -π/2.
					tama_rotate_y[i] = FMath.Atan2(-muki.X, -muki.Z);
					tama_rotate_x[i] = FMath.Atan2(muki.Y, (float)Math.Sqrt(muki.X * muki.X + muki.Z * muki.Z));
					return;
				}
			}
		}
		
		/// <summary>
		/// The dragon's shots fly 300 a second for 1.5 seconds; each ends on the first enemy it
		/// passes within reach of.
		/// </summary>
		private static void TamaUpdate(float dt)
		{
			for( int i = 0; i < tama_pos.Length; i++ )
			{
				if( !tama_show[i] )
					continue;
				// The old position lets Atari test the whole path of this frame; at 300 a second,
				// a 1/30 frame covers 10, far more than the 2.5 reach.
				Vector3 old = tama_pos[i];
				tama_pos[i] += tama_muki[i] * 300.0f * dt;
				tama_time[i] += dt;
				if( tama_time[i] > 1.5f )
				{
					tama_show[i] = false;
					continue;
				}
				for( int j = 0; j < mons_pos.Length; j++ )
				{
					if( mons_show[j] && Atari(old, tama_pos[i], mons_pos[j], 2.5f) )
					{
						tama_show[i] = false;
						// One shot destroys at most one enemy, and the boss is tested only when no
						// enemy was hit.
						Gekiha(j);
						break;
					}
				}
				if( tama_show[i] && TamaBossHit(old, tama_pos[i]) )
					tama_show[i] = false;
			}
		}
		
		//線分 a0-a1 と点 p の距離が r 未満なら当たり
		private static bool Atari(Vector3 a0, Vector3 a1, Vector3 p, float r)
		{
			// p is projected onto the segment with t clamped to 0..1; a zero-length segment
			// measures from a0. For a0 (0,0,0), a1 (10,0,0) and p (4,2,0), t is 0.4 and the
			// distance is 2.
			Vector3 d = a1 - a0;
			float len2 = Vector3.Dot(d, d);
			float t = 0.0f;
			if( len2 > 0 )
				t = Math.Max(0.0f, Math.Min(1.0f, Vector3.Dot(p - a0, d) / len2));
			return (a0 + d * t - p).Length() < r;
		}
		
		/// <summary>
		/// Releases table entry n: 97 the walls, 98 and 100 the boss, 99 an item, any other code an
		/// enemy when this stage has a model for it.
		/// </summary>
		private static void Syutsugen(int n)
		{
			int code = syutsugen_mons[n];
			if( code == 97 )
			{
				// The walls restart at Z -700 and leave one second apart.
				kabe_start = true;
				for( int i = 0; i < models_pos.Length; i++ )
				{
					models_pos[i].Z = -700.0f;
					models_wait[i] = i * 1.0f;
				}
				return;
			}
			if( code == 98 || code == 100 )
			{
				BossSyutsugen(code);
				return;
			}
			if( code == 99 )
			{
				// The item is a power-up while power is 0, and a life item afterwards.
				if( power == 0 )
					ItemDrop(powerup_pos, powerup_muki, powerup_show, syutsugen_pos[n]);
				else
					ItemDrop(life_pos, life_muki, show_life, syutsugen_pos[n]);
				return;
			}
			// The kind is the code below 10000; the full code goes in mons_syurui2, so 10003 is
			// kind 3 and drops a bonus in Gekiha. A return of 99 means no model, and nothing
			// appears.
			int syurui = code % 10000;
			int xfileno = SetEnemyModel(syurui);
			if( xfileno == 99 )
				return;
			for( int i = 0; i < mons_pos.Length; i++ )
			{
				if( !mons_show[i] )
				{
					mons_show[i] = true;
					mons_lockon[i] = false;
					mons_pos[i] = syutsugen_pos[n];
					mons_pos_bk[i] = syutsugen_pos[n];
					mons_syurui[i] = syurui;
					mons_syurui2[i] = code;
					mons_xfileno[i] = xfileno;
					mons_moveptn[i] = sub_command[n];
					// Enemies move at half the scroll speed and first shoot after one to three
					// seconds.
					mons_speed[i] = scrollspeed * 0.5f;
					mons_shootingtime[i] = 1.0f + (float)rand.NextDouble() * 2.0f;
					mons_rotateX[i] = 0.0f;
					mons_rotateZ[i] = 0.0f;
					mons_rotateY[i] = 0.0f;
					// Enemies entering from the side turn a quarter turn to face across.
					if( Math.Abs(mons_pos[i].X) >= 150.0f )
						mons_rotateY[i] = mons_pos[i].X > 0 ? FMath.PI / 2 : -FMath.PI / 2;
					// Counted only when a slot was free.
					counter++;
					return;
				}
			}
		}
		
		/// <summary>
		/// Enemies: from x = ±200 they cross at the dragon's depth, from x = ±70 they cut across the
		/// path, from y = -10 they rise, others come straight on; sub_command drifts them sideways.
		/// </summary>
		private static void MonsUpdate(float dt)
		{
			for( int i = 0; i < mons_pos.Length; i++ )
			{
				if( !mons_show[i] )
					continue;
				Vector3 start = mons_pos_bk[i];
				if( Math.Abs(start.X) >= 150.0f )
				{
					//横から
					mons_pos[i].X -= Math.Sign(start.X) * mons_speed[i] * 0.3f * dt;
					mons_pos[i].Z += mons_moveptn[i] * dt;
					if( Math.Sign(mons_pos[i].X) != Math.Sign(start.X) && Math.Abs(mons_pos[i].X) > 60.0f )
						mons_show[i] = false;
				}
				else
				{
					mons_pos[i].Z += mons_speed[i] * dt;
					if( Math.Abs(start.X) >= 50.0f )
						mons_pos[i].X = start.X * (mons_pos[i].Z + 100.0f) / (start.Z + 100.0f);
					else
						mons_pos[i].X = start.X * mons_pos[i].Z / start.Z;
					// Moving the start point's X shifts the whole path sideways.
					mons_pos_bk[i].X += mons_moveptn[i] * dt;
					if( start.Y <= -10.0f )
						mons_pos[i].Y = Math.Min(3.0f, mons_pos[i].Y + 6.0f * dt);
					if( mons_pos[i].Z > 30.0f )
						mons_show[i] = false;
				}
				if( !mons_show[i] )
				{
					// Any enemy that leaves gives back its lock.
					LockonDrop(i);
					continue;
				}
				
				//敵の攻撃
				mons_shootingtime[i] -= dt;
				Vector3 d = model_pos - mons_pos[i];
				if( mons_shootingtime[i] <= 0 )
				{
					// The timer reloads to two to four seconds even when the shot is skipped for
					// range or death.
					mons_shootingtime[i] = 2.0f + (float)rand.NextDouble() * 2.0f;
					if( d.Length() > 20.0f && d.Length() < 300.0f && life > 0 )
					{
						MonsShoot(mons_pos[i]);
						mons_shooting[i]++;
					}
				}
				//体当たり
				if( d.Length() < 1.5f )
					Dmg();
			}
			
			for( int i = 0; i < mons_tama_pos.Length; i++ )
			{
				if( !mons_tama_show[i] )
					continue;
				Vector3 old = mons_tama_pos[i];
				// mons_tama_muki already carries the speed of 60 from MonsShoot.
				mons_tama_pos[i] += mons_tama_muki[i] * dt;
				mons_tama_time[i] += dt;
				if( mons_tama_time[i] > 6.0f )
					mons_tama_show[i] = false;
				else if( Atari(old, mons_tama_pos[i], model_pos, 1.0f) )
				{
					mons_tama_show[i] = false;
					Dmg();
				}
			}
		}
		
		private static void MonsShoot(Vector3 pos)
		{
			for( int j = 0; j < mons_tama_pos.Length; j++ )
			{
				if( !mons_tama_show[j] )
				{
					mons_tama_show[j] = true;
					mons_tama_pos[j] = pos;
					// Aimed at where the dragon is now; the shot does not follow it.
					mons_tama_muki[j] = (model_pos - pos).Normalize() * 60.0f;
					mons_tama_time[j] = 0.0f;
					PlaySe(soundeffect.TEKI_SHOOT);
					return;
				}
			}
		}
		
		/// <summary>
		/// An enemy is destroyed: explosion, sparks, points and a kill; codes of 10000 and more drop
		/// a bonus item.
		/// </summary>
		private static void Gekiha(int i)
		{
			mons_show[i] = false;
			LockonDrop(i);
			Bakuhatsu(mons_pos[i]);
			for( int k = 0; k < 3; k++ )
			{
				// NextDouble stays below 1, so the index is always in range; a spark may overwrite
				// one still showing.
				int h = (int)(rand.NextDouble() * hibana_b_pos.Length);
				hibana_b_show[h] = true;
				hibana_b_time[h] = 0.4f;
				hibana_b_pos[h] = mons_pos[i] + new Vector3((float)rand.NextDouble() * 2 - 1, (float)rand.NextDouble() * 2 - 1, (float)rand.NextDouble() * 2 - 1);
			}
			PlaySe(soundeffect.HAKAI);
			AddScore(100);
			gekitsui++;
			if( mons_syurui2[i] >= 10000 )
				ItemDrop(bonus_pos, bonus_muki, bonus_show, mons_pos[i]);
		}
		
		//消えた敵のロックオンは外す
		private static void LockonDrop(int i)
		{
			// During a volley the count is left alone, because the volley's end sets lockon_count
			// to 0 after its Gekiha calls.
			if( mons_lockon[i] && lockon_laser_time == 0 )
				lockon_count--;
			mons_lockon[i] = false;
		}
		
		private static void AddScore(int pts)
		{
			score += pts;
			if( score > high )
				high = score;
		}
		
		private static void Bakuhatsu(Vector3 pos)
		{
			for( int b = 0; b < bakuhatsu_pos.Length; b++ )
			{
				if( !bakuhatsu_show[b] )
				{
					bakuhatsu_show[b] = true;
					bakuhatsu_pos[b] = pos;
					bakuhatsu_time[b] = 0.0f;
					return;
				}
			}
		}
		
		/// <summary>
		/// The dragon is hit: one life, the red flash, blood, then a short time with no damage.
		/// </summary>
		private static void Dmg()
		{
			// Hits are ignored for 1.5 seconds after each one, and after death.
			if( muteki_time > 0 || life <= 0 )
				return;
			life--;
			PlaySe(soundeffect.DMG);
			dmg_time = 0.0001f;
			muteki_time = 1.5f;
			// Only every fourth blood slot is used.
			for( int i = 0; i < ketsueki_pos.Length; i += 4 )
			{
				ketsueki_show[i] = true;
				ketsueki_time[i] = 0.0f;
				ketsueki_pos[i] = model_pos;
				// Blood goes -2 to 2 sideways and -1 to 3 upward.
				ketsueki_muki[i] = new Vector3((float)rand.NextDouble() * 4 - 2, (float)rand.NextDouble() * 4 - 1, (float)rand.NextDouble() * 4 - 2);
			}
		}
		
		/// <summary>
		/// The walls: after a code 97 entry each waits its models_wait, then comes at scrollspeed
		/// until it has passed (Z 130); the dragon hits a wall's triangles as they pass its depth.
		/// </summary>
		private static void KabeUpdate(float dt)
		{
			if( !kabe_start )
				return;
			for( int i = 0; i < models_pos.Length; i++ )
			{
				if( models_wait[i] > 0 )
				{
					models_wait[i] -= dt;
					continue;
				}
				// A wall stops at Z 130 and stays there until the next code 97 entry.
				if( models_pos[i].Z >= 130.0f )
					continue;
				float oldz = models_pos[i].Z;
				models_pos[i].Z += scrollspeed * dt;
				// The first three models use wall shape 0 and tri_count1 triangles, and the rest
				// use shape 1.
				int kabe = i < 3 ? 0 : 1;
				int count = i < 3 ? tri_count1 : tri_count2;
				for( int t = 0; t < count; t++ )
				{
					Vector3 a = tripic_pos1[kabe, t] + models_pos[i];
					Vector3 b = tripic_pos2[kabe, t] + models_pos[i];
					Vector3 c = tripic_pos3[kabe, t] + models_pos[i];
					float tz = (tripic_pos1[kabe, t].Z + tripic_pos2[kabe, t].Z + tripic_pos3[kabe, t].Z) / 3.0f;
					// A triangle can hit only in the frame its mean Z crosses the dragon's Z; then
					// the XY test decides.
					if( oldz + tz <= model_pos.Z && models_pos[i].Z + tz >= model_pos.Z && Naibu(model_pos, a, b, c) )
						Dmg();
				}
			}
		}
		
		//点 p が三角形 abc の内側か（XY 平面）
		private static bool Naibu(Vector3 p, Vector3 a, Vector3 b, Vector3 c)
		{
			// Cross products give the side of each edge the point lies on; when no two disagree in
			// sign, the point is inside or on an edge.
			float d1 = (p.X - b.X) * (a.Y - b.Y) - (a.X - b.X) * (p.Y - b.Y);
			float d2 = (p.X - c.X) * (b.Y - c.Y) - (b.X - c.X) * (p.Y - c.Y);
			float d3 = (p.X - a.X) * (c.Y - a.Y) - (c.X - a.X) * (p.Y - a.Y);
			bool neg = d1 < 0 || d2 < 0 || d3 < 0;
			bool pos = d1 > 0 || d2 > 0 || d3 > 0;
			return !(neg && pos);
		}
		
		/// <summary>
		/// An item in the first free slot, drifting from pos to where the dragon is over 3 seconds.
		/// </summary>
		private static void ItemDrop(Vector3[] pos, Vector3[] muki, bool[] show, Vector3 from)
		{
			for( int i = 0; i < pos.Length; i++ )
			{
				if( !show[i] )
				{
					show[i] = true;
					pos[i] = from;
					// A third of the offset per second brings the item to the dragon's drop-time
					// position in 3 seconds.
					muki[i] = (model_pos - from) / 3.0f;
					return;
				}
			}
		}
		
		//アイテムが取られたら true
		private static bool ItemMove(Vector3[] pos, Vector3[] muki, bool[] show, int i, float dt)
		{
			if( !show[i] )
				return false;
			pos[i] += muki[i] * dt;
			// Picked up within 2 while alive; otherwise it disappears past Z 20.
			if( (pos[i] - model_pos).Length() < 2.0f && life > 0 )
			{
				show[i] = false;
				PlaySe(soundeffect.ITEMGET);
				return true;
			}
			if( pos[i].Z > 20.0f )
				show[i] = false;
			return false;
		}
		
		private static void ItemUpdate(float dt)
		{
			for( int i = 0; i < powerup_pos.Length; i++ )
			{
				if( ItemMove(powerup_pos, powerup_muki, powerup_show, i, dt) )
					power = 1;
			}
			for( int i = 0; i < life_pos.Length; i++ )
			{
				if( ItemMove(life_pos, life_muki, show_life, i, dt) )
					life = 10;
			}
			for( int i = 0; i < bonus_pos.Length; i++ )
			{
				if( ItemMove(bonus_pos, bonus_muki, bonus_show, i, dt) )
					AddScore(1000);
			}
		}
		
		//爆発・火花・血
		private static void EffectUpdate(float dt)
		{
			for( int i = 0; i < bakuhatsu_pos.Length; i++ )
			{
				if( bakuhatsu_show[i] )
				{
					bakuhatsu_time[i] += dt;
					// Explosions count up to 0.6, sparks count down from 0.4, and blood moves for
					// 0.5 seconds.
					if( bakuhatsu_time[i] > 0.6f )
						bakuhatsu_show[i] = false;
				}
			}
			for( int i = 0; i < hibana_b_pos.Length; i++ )
			{
				if( hibana_b_show[i] )
				{
					hibana_b_time[i] -= dt;
					if( hibana_b_time[i] <= 0 )
						hibana_b_show[i] = false;
				}
			}
			for( int i = 0; i < ketsueki_pos.Length; i++ )
			{
				if( ketsueki_show[i] )
				{
					ketsueki_pos[i] += ketsueki_muki[i] * dt;
					ketsueki_time[i] += dt;
					if( ketsueki_time[i] > 0.5f )
						ketsueki_show[i] = false;
				}
			}
		}
	}
}
