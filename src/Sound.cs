/*
 * Wraps platform audio in two controllers. BgmSystem loads one Bgm and keeps at most one
 * BgmPlayer, which it creates in Play and disposes in Stop. SoundSystem loads 13 wav files once at
 * construction, creates one SoundPlayer for each, and plays or stops them by array index.
 */
using Sce.PlayStation.Core.Audio;

namespace Sample {
    /// <summary>
    /// BGMコントローラー
    /// </summary>
    public class BgmSystem {
        /// <summary>
        /// bgm stays set from construction until Dispose, while bgmPlayer is null whenever nothing
        /// is playing.
        /// </summary>
        private Bgm bgm;
        private BgmPlayer bgmPlayer;

        /// <summary>
        /// ロード
        /// </summary>
        public BgmSystem(string filePath) {
            this.bgm = new Bgm(filePath);
        }

        /// <summary>
        /// 破棄
        /// </summary>
        public void Dispose() {
            // Stop runs first so the player is released before the Bgm that created it.
            this.Stop();
            // The null check makes a second Dispose do nothing. After Dispose, Play throws
            // NullReferenceException because bgm is null.
            if (this.bgm != null) {
                this.bgm.Dispose();
                this.bgm = null;
            }
        }

        /// <summary>
        /// 再生
        /// </summary>
        public void Play(bool loop = false, float volume = 1f) {
            // Stopping first keeps a single player, so calling Play again restarts the music
            // instead of layering a second player.
            this.Stop();
            this.bgmPlayer = this.bgm.CreatePlayer();
            this.bgmPlayer.Volume = volume;
            this.bgmPlayer.Loop = loop;
            this.bgmPlayer.Play();
        }

        /// <summary>
        /// 停止
        /// </summary>
        public void Stop() {
            // With no player this does nothing, so Stop can be called repeatedly or before any
            // Play.
            if (this.bgmPlayer != null) {
                this.bgmPlayer.Stop();
                this.bgmPlayer.Dispose();
                this.bgmPlayer = null;
            }
        }
    }

    // サウンド制御
    /// <summary>
    /// SEコントローラー
    /// </summary>
    class SoundSystem
    {
        //再生リソース
        private Sound[] sound;
        //再生プレイヤー
        private SoundPlayer[] soundPlayer;

        public SoundSystem ()
        {
            // The array order fixes each sound's index from 0 to 12, and that order matches the
            // soundeffect enum.
            this.sound = new Sound[]{
                new Sound ("/Application/se_a.wav"),
                new Sound ("/Application/se_bossdmg.wav"),
                new Sound ("/Application/se_dmg.wav"),
                new Sound ("/Application/se_hakai.wav"),
                new Sound ("/Application/se_kon.wav"),
                new Sound ("/Application/se_shoot.wav"),
                new Sound ("/Application/se_teki_shoot.wav"),
                new Sound ("/Application/se_bigbomb.wav"),
                new Sound ("/Application/se_count.wav"),
                new Sound ("/Application/se_enter.wav"),
                new Sound ("/Application/se_select.wav"),
                new Sound ("/Application/se_lockon.wav"),
                new Sound ("/Application/se_lockon_laser.wav"),

            };

            // Player i is created from sound[i], so each index has its own player with its own
            // volume and loop settings.
            this.soundPlayer = new SoundPlayer[]{
                this.sound[0].CreatePlayer (),
                this.sound[1].CreatePlayer (),
		        this.sound[2].CreatePlayer (),
                this.sound[3].CreatePlayer (),
                this.sound[4].CreatePlayer (),
                this.sound[5].CreatePlayer (),
                this.sound[6].CreatePlayer(),
                this.sound[7].CreatePlayer(),
                this.sound[8].CreatePlayer(),
                this.sound[9].CreatePlayer(),
                this.sound[10].CreatePlayer(),
                this.sound[11].CreatePlayer(),
                this.sound[12].CreatePlayer(),
            };
        }

        /// <summary>
        /// サウンドの再生処理（SE）
        /// </summary>
        /// <param name="index">再生するサウンドの配列番号を指定（プログラム側で定義した番号を指定を推奨）</param>
        /// <param name="volume">音量</param>
        /// <param name="bLoop">ループフラグ</param>
        public void Play(int index, float volume, bool bLoop)
        {
            // Volume and Loop are set before Play so the sound starts with these settings.
            soundPlayer[index].Volume = volume;
            // With bLoop true, the sound keeps repeating until Stop is called with the same index.
            soundPlayer[index].Loop = bLoop;
            soundPlayer[index].Play();
        }

        /// <summary>
        /// 再生停止
        /// </summary>
        /// <param name="index"></param>
        public void Stop(int index)
        {
            // There is no bounds check, so valid indexes are 0 to 12, and this stops only that one
            // player.
            soundPlayer[index].Stop();
        }


    }
}
