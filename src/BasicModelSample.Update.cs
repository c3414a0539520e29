/*
 * Runs each frame's logic and owns the game's resources. Update measures the frame time and
 * advances Loading one step a frame until now_loading reaches 100. It then flips the two blink
 * flags and hands input to the title, game-over or play handlers, checked in that order. Last, it
 * swaps the music whenever select_bgm differs from what is playing. Loading creates textures,
 * models and sound and reads the save file at fixed steps. SaveData and LoadData share one 48-byte
 * layout. Term disposes what was created.
 */
using System;
using System.IO;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.HighLevel.Model;
using Tutorial.Utility;

namespace Sample
{
	partial class BasicModelSample
	{
		//敵の出現位置の奥行き
		private const float ENEMY_INIT_Z = -400.0f;
		
		/// <summary>
		/// One frame of game logic: the loading phase first, then the title and its sub-screens,
		/// then play.
		/// </summary>
		private static void Update()
		{
			GamePadData gamePadData = GamePad.GetData(0);
			// 前フレームからの経過時間
			float dt = (float)timer.Seconds();
			// The timer is reset right after it is read, so each dt covers only the time since the
			// previous Update.
			timer.Reset();
			
			// Loading runs steps 0 to 99, one a frame. No input, blinking or music switching
			// happens until every resource and the music player exist.
			if( now_loading < 100 )
			{
				Loading();
				return;
			}
			
			//点滅
			timeroop += dt;
			if( timeroop > 0.3f )
			{
				timeroop = 0.0f;
				// on_off flips between 0 and 1 every 0.3 s and on_off_hi every 0.5 s. Because the
				// timers are zeroed rather than reduced, any time past the threshold is dropped.
				on_off = 1 - on_off;
			}
			timeroop_hi += dt;
			if( timeroop_hi > 0.5f )
			{
				timeroop_hi = 0.0f;
				on_off_hi = 1 - on_off_hi;
			}
			
			if( title_screen )
			{
				TitleUpdate(gamePadData);
			}
			else if( gameover_screen )
			{
				GameoverUpdate(gamePadData);
			}
			else if( main_screen )
			{
				//開始カメラ
				if( startcamera )
				{
					// Multiplying dt by 60 counts in 1/60 s frames, so the start camera lasts 180
					// frames, about three seconds. The value is clamped at 180 so the camera ends
					// exactly at its final pose.
					startcameratime += dt * 60.0f;
					if( startcameratime >= 180.0f )
					{
						startcameratime = 180.0f;
						startcamera = false;
					}
				}
				else if( clear_screen > 0 )
				{
					ClearUpdate(gamePadData, dt);
				}
				else
				{
					//ポーズ
					if( (gamePadData.ButtonsDown & GamePadButtons.Start) != 0 )
						paused = !paused;
					// While paused, PlayUpdate is skipped, but Start is still read and the
					// game-over check below still runs.
					if( !paused )
						PlayUpdate(gamePadData, dt);
					// Once go_gameover reaches 0.5, play ends. The game-over cursor starts on the
					// first entry if cnntine_count is above zero, and on the second otherwise.
					if( go_gameover >= 0.5f )
					{
						main_screen = false;
						gameover_screen = true;
						yubi_y = cnntine_count > 0 ? 0 : 1;
					}
				}
			}
			
			//BGMの切り替え
			if( select_bgm != nowplaying_bgm )
			{
				// The old player is disposed before the new one is created, so only one music
				// stream is ever open. nowplaying_bgm is updated so the swap happens only once.
				bgmPlayer.Dispose();
				bgmPlayer = new BgmSystem(BgmFile(select_bgm));
				bgmPlayer.Play(true, vol);
				nowplaying_bgm = select_bgm;
			}
		}
		
		//決定ボタン
		private static bool Kettei(GamePadData gamePadData)
		{
			if( ja_jp )
				return (gamePadData.ButtonsDown & GamePadButtons.Circle) != 0;
			return (gamePadData.ButtonsDown & GamePadButtons.Cross) != 0;
		}
		
		//効果音
		private static void PlaySe(soundeffect se)
		{
			soundPlayer.Play((int)se, vol, false);
		}
		
		//BGM 0:タイトル 1:ステージ 2:ボス
		private static string BgmFile(int no)
		{
			if( no == 1 )
				return "/Application/bgm_stage.mp3";
			if( no == 2 )
				return "/Application/bgm_boss.mp3";
			// Any number other than 1 or 2 gives the title music.
			return "/Application/bgm_title.mp3";
		}
		
		/// <summary>
		/// The loading phase: one step a frame, now_loading 0 to 100.
		/// </summary>
		private static void Loading()
		{
			// Each resource group is tied to one now_loading value, so it is created exactly once.
			// The values in between only count up, which spreads the work over about 100 frames.
			if( now_loading == 0 )
			{
				textureUnified = new Texture2D("/Application/unified_texture.png", false);
				dicTextureInfo = UnifiedTexture.GetDictionaryTextureInfo("/Application/unified_texture.txt");
			}
			if( now_loading == 10 )
			{
				title_image = new Image("/Application/title.png");
				titleTex = createTexture(title_image);
				howtoplay_image = new Image("/Application/howtoplay.png");
				howtoplaycontentTex = createTexture(howtoplay_image);
				Lockon_laserTex = new Texture2D("/Application/laser.png", false);
			}
			if( now_loading == 20 )
			{
				model = new BasicModel("/Application/wyvern.mdx");
				shot_box = new BasicModel("/Application/shot_box.mdx");
				teki_tama = new BasicModel("/Application/teki_tama.mdx");
			}
			if( now_loading == 30 )
			{
				bakuhatsu = new BasicModel("/Application/bakuhatsu.mdx");
				bakuhatsu2 = new BasicModel("/Application/bakuhatsu2.mdx");
				ketsueki = new BasicModel("/Application/ketsueki.mdx");
			}
			if( now_loading == 40 )
			{
				lockonmarking = new BasicModel("/Application/lockonmarking.mdx");
				syojun = new BasicModel("/Application/syojun.mdx");
			}
			if( now_loading == 50 )
			{
				life_model = new BasicModel("/Application/life.mdx");
				bonus_model = new BasicModel("/Application/bonus.mdx");
				powerup_model = new BasicModel("/Application/powerup.mdx");
			}
			if( now_loading == 60 )
			{
				boss = new BasicModel("/Application/boss.mdx");
				boss_parts = new BasicModel("/Application/boss_parts.mdx");
			}
			if( now_loading == 70 )
			{
				soundPlayer = new SoundSystem();
			}
			if( now_loading == 80 )
			{
				// The save file is read at step 80, before step 99 starts the music, so playback
				// uses the saved vol.
				LoadData();
			}
			if( now_loading == 99 )
			{
				bgmPlayer = new BgmSystem(BgmFile(0));
				bgmPlayer.Play(true, vol);
				// select_bgm and nowplaying_bgm are made equal here, so Update's music switch does
				// not restart the title music on the next frame.
				select_bgm = 0;
				nowplaying_bgm = 0;
			}
			now_loading++;
		}
		
		/// <summary>
		/// Save data: high, gekitsui_high of the nine stages, updown_rev and vol.
		/// </summary>
		private static void LoadData()
		{
			isFileExist = File.Exists(SAVE_FILE);
			if( isFileExist )
			{
				inputData = File.ReadAllBytes(SAVE_FILE);
				inputDataSize = inputData.Length;
				// Only a file of exactly 48 bytes is read. The layout is: high at offset 0, nine
				// gekitsui_high ints at offsets 4 to 39, an int flag at 40 and the float vol at
				// 44. A file of any other size leaves the current values unchanged.
				if( inputDataSize == 48 )
				{
					high = BitConverter.ToInt32(inputData, 0);
					for( int i = 0; i < 9; i++ )
					{
						gekitsui_high[i] = BitConverter.ToInt32(inputData, 4 + i * 4);
					}
					updown_rev = BitConverter.ToInt32(inputData, 40) != 0;
					vol = BitConverter.ToSingle(inputData, 44);
				}
			}
		}
		
		private static void SaveData()
		{
			// Uses the same layout as LoadData, in BitConverter's native byte order, and rewrites
			// the whole file each time.
			byte[] data = new byte[48];
			BitConverter.GetBytes(high).CopyTo(data, 0);
			for( int i = 0; i < 9; i++ )
			{
				BitConverter.GetBytes(gekitsui_high[i]).CopyTo(data, 4 + i * 4);
			}
			BitConverter.GetBytes(updown_rev ? 1 : 0).CopyTo(data, 40);
			BitConverter.GetBytes(vol).CopyTo(data, 44);
			File.WriteAllBytes(SAVE_FILE, data);
		}
		
		/// <summary>
		/// Fills the wall collision triangles of kabe1 (quartz kabe1no) and kabe2 (quartz kabe2no)
		/// from quartzN.tri beside the models: one triangle a line, x y z of its three corners.
		/// </summary>
		private static void SetTripicData(int kabe1no, int kabe2no)
		{
			tri_count1 = ReadTripic("/Application/quartz" + kabe1no + ".tri", posList1, 0);
			tri_count2 = ReadTripic("/Application/quartz" + kabe2no + ".tri", posList2, 1);
		}
		
		private static int ReadTripic(string file, float[] posList, int kabe)
		{
			int count = 0;
			foreach( string line in File.ReadAllLines(Paths.Local(file)) )
			{
				string[] f = line.Split(new char[]{' '}, StringSplitOptions.RemoveEmptyEntries);
				// Lines with fewer than nine fields and lines starting with # are skipped. At most
				// 50 triangles are kept; later lines are still read but ignored. For example, the
				// line "0 0 0 1 0 0 0 1 0" becomes the corners (0,0,0), (1,0,0) and (0,1,0).
				if( f.Length < 9 || line.StartsWith("#") || count >= 50 )
					continue;
				for( int k = 0; k < 9; k++ )
				{
					// posList holds nine flat floats per triangle starting at count * 9. The same
					// values are stored as three corner vectors in row kabe of tripic_pos1 to
					// tripic_pos3. A field that is not a number makes float.Parse throw.
					posList[count * 9 + k] = float.Parse(f[k]);
				}
				tripic_pos1[kabe, count] = new Vector3(posList[count * 9], posList[count * 9 + 1], posList[count * 9 + 2]);
				tripic_pos2[kabe, count] = new Vector3(posList[count * 9 + 3], posList[count * 9 + 4], posList[count * 9 + 5]);
				tripic_pos3[kabe, count] = new Vector3(posList[count * 9 + 6], posList[count * 9 + 7], posList[count * 9 + 8]);
				count++;
			}
			return count;
		}
		
		private static void Term()
		{
			if( bgmPlayer != null )
				bgmPlayer.Dispose();
			BasicModel[] models = { model, shot_box, teki_tama, bakuhatsu, bakuhatsu2, ketsueki, lockonmarking, syojun,
				life_model, bonus_model, powerup_model, boss, boss_parts, sky, floor, kabe1, kabe2,
				mons1[0], mons1[1], mons1[2], mons1[3] };
			// Null entries, such as models that were never created, are skipped.
			foreach( BasicModel m in models )
			{
				if( m != null )
					m.Dispose();
			}
			if( textureUnified != null ) textureUnified.Dispose();
			if( titleTex != null ) titleTex.Dispose();
			if( howtoplaycontentTex != null ) howtoplaycontentTex.Dispose();
			if( Lockon_laserTex != null ) Lockon_laserTex.Dispose();
			vertexBuffer.Dispose();
			piSprite.Dispose();
			program.Dispose();
			SampleDraw.Term();
			graphicsContextAlpha.Dispose();
			graphics.Dispose();
		}
	}
}
