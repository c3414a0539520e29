using System;
using Sce.PlayStation.Core.Input;

namespace Sample
{
	partial class BasicModelSample
	{
		/// <summary>
		/// The result panel: the kill rate and record (clear_screen 1), then the bonus counted
		/// into the score while add_time rises to 2; confirm goes to the next stage, or after
		/// stage 9's ending to the title.
		/// </summary>
		private static void ClearUpdate(GamePadData gamePadData, float dt)
		{
			if( clear_screen == 1 )
			{
				gekitsui_ritsu = counter > 0 ? gekitsui * 100.0f / counter : 0.0f;
				gekitsui_stage[stage - 1] = (int)gekitsui_ritsu;
				new_rec = gekitsui_stage[stage - 1] > gekitsui_high[stage - 1];
				if( new_rec )
					gekitsui_high[stage - 1] = gekitsui_stage[stage - 1];
				ending_screen = stage == 9;
				bonus = 0;
				add_time = 0.0f;
				clear_screen = 2;
				return;
			}
			//ボーナス加算
			if( add_time < 2.0f )
			{
				add_time = Math.Min(2.0f, add_time + dt);
				int now = (int)((int)gekitsui_ritsu * 100 * add_time / 2.0f);
				if( now != bonus )
				{
					AddScore(now - bonus);
					bonus = now;
					PlaySe(soundeffect.SE_COUNT);
				}
				//記録とハイスコアを保存
				if( add_time == 2.0f )
					SaveData();
				return;
			}
			if( Kettei(gamePadData) )
			{
				PlaySe(soundeffect.SE_ENTER);
				clear_screen = 0;
				if( ending_screen )
				{
					ending_screen = false;
					GoTitle();
				}
				else
				{
					stage++;
					StageStart();
				}
			}
		}
		
		/// <summary>
		/// The game-over panel: Continue (while continues remain) restarts the stage with full
		/// life; Back to title saves high and sets up a new game.
		/// </summary>
		private static void GameoverUpdate(GamePadData gamePadData)
		{
			if( (gamePadData.ButtonsDown & GamePadButtons.Up) != 0 && yubi_y == 1 && cnntine_count > 0 )
			{
				PlaySe(soundeffect.SE_SELECT);
				yubi_y = 0;
			}
			if( (gamePadData.ButtonsDown & GamePadButtons.Down) != 0 && yubi_y == 0 )
			{
				PlaySe(soundeffect.SE_SELECT);
				yubi_y = 1;
			}
			if( !Kettei(gamePadData) )
				return;
			PlaySe(soundeffect.SE_ENTER);
			gameover_screen = false;
			if( yubi_y == 0 )
			{
				//コンティニュー
				cnntine_count--;
				add_time = 1.0f;
				StageStart();
				life = 10;
			}
			else
			{
				GoTitle();
			}
		}
		
		//タイトルへ　新しいゲームの用意
		private static void GoTitle()
		{
			SaveData();
			cnntine_count = 2;
			add_time = 0.0f;
			HensuSyokika();
			main_screen = false;
			gameover_screen = false;
			title_screen = true;
			yubi_y = 0;
			select_bgm = 0;
		}
	}
}
