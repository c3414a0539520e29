/*
 * Holds the shared state of the partial class BasicModelSample as static fields: flags, counters,
 * timers, positions and fixed-size arrays. Because every field is static, all instances see one
 * copy, and the initial values are set once when the type is first used. Arrays that share a name
 * prefix also share a length, such as mons_* with 50 slots, tama_* with 60 and lockon_laser_* with
 * 8. One index can therefore address each of those groups together. Each length is a hard
 * capacity, and any index outside it throws IndexOutOfRangeException.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Audio;
using Sce.PlayStation.HighLevel.GameEngine2D;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;
using Sce.PlayStation.HighLevel.Model;

namespace Sample
{
	partial class BasicModelSample
	{
		private static bool tri_test = false;
		private static int now_loading = 0;
		/// <summary>
		/// Holds four BasicModel references, all of them null until assigned.
		/// </summary>
		private static BasicModel[] mons1 = new BasicModel[4];
		
		/// <summary>
		/// The members take the values 0 to 12 in declaration order. These match by position the 13
		/// sounds and players that SoundSystem builds, so casting a member to int gives the index
		/// for SoundSystem.Play and Stop.
		/// </summary>
		public enum soundeffect
		{
			ITEMGET,
			BOSSDMG,
			DMG,
			HAKAI,
			KON,
			SHOOT,
			TEKI_SHOOT,
			BIGBOMB,
			SE_COUNT,
			SE_ENTER,
			SE_SELECT,
			SE_LOCKON,
			SE_LOCKON_LASER
		};
		
		
		private static bool ja_jp = false;
		/// <summary>
		/// Stays null until a SoundSystem is assigned, and any call through it before then throws
		/// NullReferenceException.
		/// </summary>
		private static SoundSystem soundPlayer = null;
		private static int select_bgm = 0;
		private static int nowplaying_bgm = 0;
		
		/// <summary>
		/// Both arrays hold 450 floats, all zero at start, and the counts beside them also start at
		/// zero.
		/// </summary>
		public static float[] posList1 = new float[450];
		public static float[] posList2 = new float[450];
		public static int tri_count1 = 0;
		public static int tri_count2 = 0;
		
		/// <summary>
		/// Each array has two rows of 50 Vector3 values, with the first index 0 to 1 and the second
		/// 0 to 49. Vector3 is a struct, so every element starts at the zero vector.
		/// </summary>
		private static Vector3[,] tripic_pos1 = new Vector3[2,50];
        private static Vector3[,] tripic_pos2 = new Vector3[2,50];
		private static Vector3[,] tripic_pos3 = new Vector3[2,50];

		
		/// <summary>
		/// The constructor is empty and all state is static, so creating an instance resets none of
		/// these fields.
		/// </summary>
		public BasicModelSample ()
		{
		}


		private static bool loop = true;
		private static bool isFileExist = false;
		private static bool vita_play = true;
		
		/// <summary>
		/// stage starts at 1 rather than 0, and cnntine_count starts at 2.
		/// </summary>
		private static int score = 0;
		private static int high = 0;
		private static int bonus = 0;
		private static int stage = 1;
		private static int cnntine_count = 2;
		private static bool new_rec = false;
		private static float scrollspeed = 150.0f;
		private static float waittime = 0.0f;
		private static bool updown_rev = false;
		
		private static float vol = 0.5f;
		private static bool paused = false;
		private static bool savecheck1 = false;
		private static float savecheck2 = 0.0f;
		
		private static bool startcamera = false;
		private static float startcameratime = 0.0f;
		
		/// <summary>
		/// Both arrays hold 8 entries, so one index addresses a position and its matching wait
		/// time.
		/// </summary>
		private static Vector3[] models_pos = new Vector3[8];
		private static float[] models_wait = new float[8];
		private static Vector3[] floor_pos = new Vector3[16];
		private static int floor_LR = 0;
		private static float floor_add_x = 0.0f;
		private static Vector3 model_pos = new Vector3(0.0f, 0.0f, 0.0f);
		/// <summary>
		/// Starts 15 units along negative z, while the other position vectors start at the origin.
		/// </summary>
		private static Vector3 syojun_pos = new Vector3(0.0f, 0.0f, -15.0f);
		private static Vector3 syojun_LR_pos = new Vector3(0.0f, 0.0f, 0.0f);
		private static Vector3 worldPos = new Vector3(0.0f, 0.0f, 0.0f);
		
		/// <summary>
		/// Sized as 21 * 48, which is 1008 floats.
		/// </summary>
		private static float[] vertexs = new float[(21 * 48)];
		private static float wyv_cam_dist = 12.0f;
		private static int life = 10;
		private static bool shoot_fg = false;
		private static float shoot_time = 0.0f;
		private static int power = 0;
		
		
		private static float RB_time = 0.0f;
		private static float LB_time = 0.0f;
		private static bool center_return = false;
		
		/// <summary>
		/// The four lockon_laser arrays hold 8 entries each and share one index. Their int entries
		/// start at 0.
		/// </summary>
		private static float lockon_laser_time = 0.0f;
		private static int[] lockon_laser_index = new int[8];
		private static int[] lockon_laser_monsno = new int[8];
		private static float[] lockon_laser_hosei = new float[8];
		private static float[] lockon_laser_hosei2 = new float[8];
		private static float lockon_laser_bosshosei = 0.0f;
		private static float lockon_laser_bosshosei2 = 0.0f;
		private static bool sel_lockon = false;
		private static float lockon_checktime = 0.0f;
		private static float BOSSDMG_playtimer = 0.0f;
		
		private static int lockon_count = 0;
		
		private static int laser_count = 0;
		
		private static float muteki_time = 0.0f;
		
		/// <summary>
		/// All mons_* arrays hold 50 entries and share one index. The bool arrays start all false,
		/// so no slot is marked in mons_show, mons_rend or mons_lockon until set.
		/// </summary>
		private static Vector3[] mons_pos = new Vector3[50];
		private static Vector3[] mons_pos_bk = new Vector3[50];
		private static float[] mons_rotateX = new float[50];
		private static float[] mons_rotateY = new float[50];
		private static float[] mons_rotateZ = new float[50];
		private static float[] mons_speed = new float[50];
		private static bool[] mons_show = new bool[50];
		private static bool[] mons_rend = new bool[50];
		private static float[] mons_shootingtime = new float[50];
		private static int[] mons_shooting = new int[50];
		private static int[] mons_syurui = new int[50];
		private static int[] mons_syurui2 = new int[50];
		private static int[] mons_xfileno = new int[50];
		private static int[] mons_moveptn = new int[50];
		private static float[] mons_startY = new float[50];
		private static float[] mons_sagyo = new float[50];
		private static float[] mons_sagyo2 = new float[50];
		private static bool[] mons_lockon = new bool[50];
		private static bool boss_fg = false;
		/// <summary>
		/// Starts 500 units along negative z, with boss_fg and boss_show both false.
		/// </summary>
		private static Vector3 boss_pos = new Vector3(0.0f, 0.0f, -500.0f);
		private static float boss_rotateY = 0.0f;
		private static bool boss_show = false;
		private static int boss_life = 0;
		private static int boss_lockon = 0;
		private static int boss_lockon_draw = 0;
		private static int boss_ptn = 0;
		private static Vector2 boss_move = new Vector2(0.0f, 0.0f);
		private static float boss_movetime = 0.0f;
		private static bool boss_return = false;
		private static int boss_attack_variation = 0;
		private static float boss_attack_variationtime = 0.0f;
		private static float boss_dmgtime = 0.0f;
		private static float boss_bakuhatsutime = 0.0f;
		private static float boss_shootingtime = 0.0f;
		/// <summary>
		/// Three arrays of 50 entries share one index.
		/// </summary>
		private static Vector3[] bosstail_pos = new Vector3[50];
		private static float[] bosstail_rotateY = new float[50];
		private static float[] bosstail_sagyo = new float[50];
		
		private static float cameraArc = 0.0f;
		private static float cameraArc_LR = 0.0f;
		
        /// <summary>
        /// A single Random is created once and shared by the whole class, rather than a new one
        /// being made on each use.
        /// </summary>
        private static Random rand = new Random();
		
		private static int counter = 0;
		private static float stagetime = 0.0f;
		/// <summary>
		/// The four syutsugen and sub_command arrays hold 70 entries each and share one index.
		/// </summary>
		private static float[] syutsugen_time = new float[70];
		private static int[] syutsugen_mons = new int[70];
		private static int[] sub_command = new int[70];
		private static Vector3[] syutsugen_pos = new Vector3[70];
		private static int teki_syutsugen = 0;
		private static bool kabe_start = false;
		private static bool main_screen = false;
		/// <summary>
		/// At start only title_screen is true; main_screen, ending_screen and gameover_screen are
		/// false.
		/// </summary>
		private static bool title_screen = true;
		private static int yubi_y = 0;
		private static int clear_screen = 0;
		private static float add_time = 0.0f;
		private static float gekitsui_ritsu = 0.0f;
		private static int gekitsui = 0;
		/// <summary>
		/// Both arrays hold 9 ints that start at zero.
		/// </summary>
		private static int[] gekitsui_stage = new int[9];
		private static int[] gekitsui_high = new int[9];
		private static bool ending_screen = false;
		private static bool gameover_screen = false;
		private static float go_gameover = 0.0f;
		private static float timeroop = 0.0f;
		private static int on_off = 0;
		private static float timeroop_hi = 0.0f;
		private static int on_off_hi = 0;
		
		/// <summary>
		/// The tama_* arrays hold 60 entries, which is more than the 50 mons_tama_* slots below.
		/// </summary>
		private static Vector3[] tama_pos = new Vector3[60];
        private static Vector3[] tama_muki = new Vector3[60];
		private static bool[] tama_show = new bool[60];
		private static int[] tama_size = new int[60];
		private static float[] tama_time = new float[60];
		private static float[] tama_rotate_x = new float[60];
		private static float[] tama_rotate_y = new float[60];
		
		private static Vector3[] mons_tama_pos = new Vector3[50];
        private static Vector3[] mons_tama_muki = new Vector3[50];
		private static bool[] mons_tama_show = new bool[50];
		private static float[] mons_tama_time = new float[50];
		
		/// <summary>
		/// Four arrays of 20 entries share one index, and the single timers beside them start at
		/// zero.
		/// </summary>
		private static Vector3[] ketsueki_pos = new Vector3[20];
        private static Vector3[] ketsueki_muki = new Vector3[20];
		private static bool[] ketsueki_show = new bool[20];
		private static float[] ketsueki_time = new float[20];
		private static float ketsueki_time2 = 0.0f;
		private static float dmg_time = 0.0f;
		
		/// <summary>
		/// The bakuhatsu arrays hold 40 entries. The hibana_b fields have no access modifier, so as
		/// class members they are private like the rest.
		/// </summary>
		private static Vector3[] bakuhatsu_pos = new Vector3[40];
        private static Vector3[] bakuhatsu_muki = new Vector3[40];
		private static bool[] bakuhatsu_show = new bool[40];
		private static float[] bakuhatsu_time = new float[40];
		static bool[] hibana_b_show = new bool[10];
		static Vector3[] hibana_b_pos = new Vector3[10];
		static float[] hibana_b_time = new float[10];
		
		/// <summary>
		/// These arrays hold 3 entries, while bonus_* holds 20 and powerup_* holds 10.
		/// </summary>
		private static Vector3[] life_pos = new Vector3[3];
        private static Vector3[] life_muki = new Vector3[3];
		private static bool[] show_life = new bool[3];
		private static Vector3[] bonus_pos = new Vector3[20];
        private static Vector3[] bonus_muki = new Vector3[20];
		private static bool[] bonus_show = new bool[20];
		
		private static Vector3[] powerup_pos = new Vector3[10];
        private static Vector3[] powerup_muki = new Vector3[10];
		private static bool[] powerup_show = new bool[10];
		
	}
}
