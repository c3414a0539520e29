/*
 * Routes pad input on the title. While best_record_screen is set, a confirm press only closes it.
 * While manual_screen is above zero, L and R page through the manual. While option_screen is set,
 * OptionUpdate takes the input. Otherwise the yubi_y cursor picks one of four entries. The menu
 * and the option screen share yubi_y, so each hand-over sets it: entering options resets it to 0,
 * and leaving restores it to 3, the Option entry. StageStart resets the game variables, then
 * switches from title_screen to main_screen with the start camera and the stage music.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Input;

namespace Sample
{
	partial class BasicModelSample
	{
		/// <summary>
		/// The title menu and its three sub-screens: best record, how to play and option.
		/// </summary>
		private static void TitleUpdate(GamePadData gamePadData)
		{
			if( best_record_screen )
			{
				if( Kettei(gamePadData) )
				{
					PlaySe(soundeffect.SE_ENTER);
					best_record_screen = false;
				}
				return;
			}
			if( manual_screen > 0 )
			{
				//L：前　R：次
				if( (gamePadData.ButtonsDown & GamePadButtons.L) != 0 )
				{
					PlaySe(soundeffect.SE_SELECT);
					// L on page 1 drops manual_screen to 0, which leaves the manual. R past page 3
					// does the same: 3 becomes 4, then wraps to 0.
					manual_screen--;
				}
				else if( (gamePadData.ButtonsDown & GamePadButtons.R) != 0 )
				{
					PlaySe(soundeffect.SE_SELECT);
					manual_screen++;
					if( manual_screen > 3 )
						manual_screen = 0;
				}
				else if( manual_screen == 1 && Kettei(gamePadData) )
				{
					// Confirm closes the manual only from page 1; on pages 2 and 3 only L and R
					// act.
					PlaySe(soundeffect.SE_ENTER);
					manual_screen = 0;
				}
				return;
			}
			if( option_screen )
			{
				OptionUpdate(gamePadData);
				return;
			}
			
			//タイトルメニュー
			YubiMove(gamePadData, 3);
			if( Kettei(gamePadData) )
			{
				PlaySe(soundeffect.SE_ENTER);
				if( yubi_y == 0 )
				{
					add_time = 0;
					StageStart();
				}
				if( yubi_y == 1 )
					best_record_screen = true;
				if( yubi_y == 2 )
					manual_screen = 1;
				if( yubi_y == 3 )
				{
					option_screen = true;
					yubi_y = 0;
				}
			}
		}
		
		//上下でカーソル移動（0 から max）
		private static void YubiMove(GamePadData gamePadData, int max)
		{
			if( (gamePadData.ButtonsDown & GamePadButtons.Up) != 0 && yubi_y > 0 )
			{
				PlaySe(soundeffect.SE_SELECT);
				yubi_y--;
			}
			if( (gamePadData.ButtonsDown & GamePadButtons.Down) != 0 && yubi_y < max )
			{
				PlaySe(soundeffect.SE_SELECT);
				yubi_y++;
			}
		}
		
		private static void OptionUpdate(GamePadData gamePadData)
		{
			YubiMove(gamePadData, 2);
			bool left = (gamePadData.ButtonsDown & GamePadButtons.Left) != 0;
			bool right = (gamePadData.ButtonsDown & GamePadButtons.Right) != 0;
			//上下操作　ノーマル・リバース
			if( yubi_y == 0 && (left || right) )
			{
				PlaySe(soundeffect.SE_SELECT);
				// Right selects reverse up/down control and left selects normal.
				updown_rev = right;
			}
			//音量
			if( yubi_y == 1 && (left || right) )
			{
				// Each press moves vol by 0.1 and clamps it to 0..1. Rounding to one decimal keeps
				// repeated steps on exact tenths instead of letting float error build up. The
				// music is restarted at once at the new volume so the change is heard.
				if( left )
					vol = System.Math.Max(0.0f, (float)System.Math.Round(vol - 0.1f, 1));
				else
					vol = System.Math.Min(1.0f, (float)System.Math.Round(vol + 0.1f, 1));
				bgmPlayer.Play(true, vol);
				PlaySe(soundeffect.SE_SELECT);
			}
			if( yubi_y == 2 && Kettei(gamePadData) )
			{
				PlaySe(soundeffect.SE_ENTER);
				option_screen = false;
				// Setting yubi_y to 3 puts the title cursor back on the Option entry. The settings
				// are saved only on leaving, not on each change.
				yubi_y = 3;
				SaveData();
			}
		}
		
		/// <summary>
		/// Starts the stage in stage: a new game when add_time is 0, else a continue or the next
		/// stage keeping score, life and power.
		/// </summary>
		private static void StageStart()
		{
			HensuSyokika();
			StageSelect();
			lockon_count = 0;
			lockon_laser_time = 0.0f;
			sel_lockon = false;
			title_screen = false;
			main_screen = true;
			startcamera = true;
			startcameratime = 0.0f;
			select_bgm = 1;
		}
	}
}
