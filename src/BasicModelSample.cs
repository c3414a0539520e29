/*
 * Holds the shared static state and the entry point of the game: a 960x544 graphics context, the
 * model handles, textures, sound and camera limits. Main runs Init once, then repeats event
 * checking, Update and Draw while loop stays true, and calls Term after it ends. Init builds the
 * graphics objects, starts timing, sets every model handle to null, picks ja_jp from the system
 * accept button and fills a vertex buffer from vertexs. createTexture turns a decoded Image into
 * an RGBA texture.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Imaging;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.HighLevel.Model;
using Sce.PlayStation.HighLevel.GameEngine2D.Base;

namespace Sample
{
	internal partial class BasicModelSample
	{
		private const string SAVE_FILE = "/Documents/gamedata.dat";
		
		/*	===========	カメラ関連の定数は　値を極端にセットすると危険です。============ */
		private const float CameraRotateSpeed  = 0.1f;		// カメラを Y 軸を中心に回転する速さを指定
		private const float CameraZoomSpeed    = 0.01f;		// カメラを ズームする速さを指定
		private const float CameraMaxDistance = 10f;		// カメラをズームの最大値を指定、単位は m
		private const float CameraMinDistance =  1.2f;		// カメラをズームの最小値を指定、単位は m
		// arc （上下方向の角度）の初期値
		private const float CameraDefaultArc  = 0.0f;
		// rotation の初期値（ +Z 軸 方向を初期状態とし、Y軸を中心とした回転する角度(-360°～360°)で指定
		private const float CameraDefaultRotation = 180.0f;
		// カメラと指定点(0, 0, 0) との距離
		private const float CameraDefaultDistance = 0.0f;
		
		/// <summary>
		/// One context shared by graphicsContextAlpha, SampleDraw and piSprite, so it must exist
		/// before any of them is created in Init.
		/// </summary>
		private static GraphicsContext graphics;
        private static GraphicsContextAlpha graphicsContextAlpha = null;
		private static BasicModel boss;
		private static BasicModel boss_parts;
		private static BasicModel floor;
		private static BasicModel model;
		private static BasicModel shot_box;
		private static BasicModel teki_tama;
		private static BasicModel bakuhatsu;
		private static BasicModel bakuhatsu2;
		private static BasicModel ketsueki;
		private static BasicModel lockonmarking;
		private static BasicModel syojun;
		private static BasicModel kabe1;
		private static BasicModel kabe2;
		private static BasicModel life_model;
		private static BasicModel bonus_model;
		private static BasicModel powerup_model;
		private static BasicModel sky;
		private static Random bRandom;
        private static Texture2D titleTex = null;
        private static Texture2D howtoplaycontentTex = null;
        private static Texture2D Lockon_laserTex = null;
		
        private static Texture2D textureUnified;
        private static Dictionary<string, Tutorial.Utility.UnifiedTextureInfo> dicTextureInfo;

		private static PackedIndexedSprite piSprite = null;
		private static Image title_image;
		private static Image howtoplay_image;
		
		//効果音
		private static BgmSystem bgmPlayer;

		//メッシュ格納変数ここから
		//FXを使用する
		private static BasicProgram program = null;
		private static byte[] inputData = null;
		private static int inputDataSize = 0;
		//ベストレコードスクリーン
		private static bool best_record_screen = false;
		private static bool option_screen = false;
		private static int manual_screen = 0;
		private static float h_rotate  = 0.0f;
		
		private static float model_rotate_x = 0.0f;
		private static float model_rotate_y = 0.0f;
		private static float model_rotate_z = 0.0f;		
		
		private static VertexBuffer vertexBuffer;
		private static float boss_sagyo = 0.0f;
		private static bool  boss_sagyo_bool = false;
		//ボスの血液量
		private static int ketsueki_ryo = 0;
	    //メッシュ格納変数終わり
		
		private static Stopwatch stopwatch;
		private static Timer timer;
		private static int frameCount;
		private static int prevTicks;
		
		/// <summary>
		/// Init must come first because Update and Draw rely on the objects it creates; Term runs
		/// only once the loop has ended.
		/// </summary>
		private static void Main (string[] args)
		{
			Init ();
			
			while (loop) {
					// System events are processed before Update each frame, so Update sees the
					// latest system state.
					SystemEvents.CheckEvents ();
					
					Update ();
					Draw ();
			}
			Term ();
		}
		
		/// <summary>
		/// Sets up the static state in place and returns nothing.
		/// </summary>
		private static void Init ()
		{
			// Set up the graphics system
			graphics = new GraphicsContext (960, 544, PixelFormat.None, PixelFormat.None, MultiSampleMode.None);
            graphicsContextAlpha = new GraphicsContextAlpha(graphics);
			stopwatch = new System.Diagnostics.Stopwatch();
			timer = new Timer();
			
			// Started at startup, so its elapsed time counts from Init.
			stopwatch.Start();
			SampleDraw.Init (graphics, null);
			
			// Init loads none of these models; each handle stays null until it is assigned
			// elsewhere.
			floor          = null;
			//ボスのモデル格納変数
			model          = null;
			shot_box       = null;
			//敵の画鋲の弾
			teki_tama      = null;
			bakuhatsu      = null;
			bakuhatsu2      = null;
			ketsueki       = null;
			lockonmarking=null;
			syojun= null;
			//ステージ
			kabe1          = null;
			kabe2          = null;
			//残機ケース
			life_model     = null;
			bonus_model    = null;
			powerup_model  = null;
			//スカイドーム
			sky            = null;
			// mons1 must already hold at least four slots, or these assignments throw.
			mons1[0]         = null;			
			mons1[1]         = null;
			mons1[2]         = null;			
			mons1[3]         = null;
			boss         = null;
			boss_parts         = null;
			
			title_image = null;
			titleTex = null;
			Lockon_laserTex = null;
			textureUnified = null;

			
			bRandom = new Random();
			piSprite = new PackedIndexedSprite( graphics, 1000 );
			
			// ja_jp is true only when Circle is the accept button; Cross or any other setting
			// gives false.
			if( SystemParameters.GamePadButtonMeaning == GamePadButtonMeaning.AcceptCrossButton )
				ja_jp = false;
			else if( SystemParameters.GamePadButtonMeaning == GamePadButtonMeaning.AcceptCircleButton )
				ja_jp = true;
			else
				ja_jp = false;
			


			program = new BasicProgram( null );
			// 112 * 3 = 336 vertices, each of three floats, for example 112 triangles of three
			// corners.
			int n_vertex = 112 * 3;
			
			vertexBuffer = new VertexBuffer( n_vertex, VertexFormat.Float3);
			// vertexs is copied from vertex 0 and must fit the 336 Float3 vertices allocated just
			// above.
			vertexBuffer.SetVertices(0,vertexs);
		}
		
		
		/// <summary>
		/// Makes a texture the same size as the image, with no mipmaps, and uploads the image's
		/// pixel buffer as RGBA; the caller owns the returned texture.
		/// </summary>
		private static Texture2D createTexture(Image cnv_image)
		{
			Texture2D tex = new Texture2D(cnv_image.Size.Width, cnv_image.Size.Height, false, PixelFormat.Rgba);
			tex.SetPixels(0, cnv_image.ToBuffer());
			return tex;
		}

	}
}
