/*
 * Holds the enemy encounter table, the reset of the game's play variables, and the routine that
 * draws numbers as digit sprites. SetEnemyModel and GetEnemyModel both read the shared static
 * stage together with an encounter number and resolve the same enemy model name. The first turns
 * that name into an index into mons1, and the second returns the name itself. HensuSyokika puts
 * positions, timers, flags and the parallel arrays for enemies, shots, items, effects, boss and
 * floor back to their start values. NumDraw builds one sprite per decimal digit, appends them to
 * piSprite and lays them out right to left 29 units apart.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Environment;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
using Tutorial.Utility;

namespace Sample
{
    partial class BasicModelSample
    {

        /// <summary>
        /// Returns the index in mons1 of the model for encounter EncountEnemy at the current stage.
        /// It returns 99 when the pair has no entry in the table or when no loaded model carries
        /// that name. The if blocks are independent, and no (EncountEnemy, stage) pair matches more
        /// than one branch, so their order does not change the result. Example: EncountEnemy 10 at
        /// stage 4 gives "mons8", and the result is the position of the mons1 entry named mons8.
        /// </summary>
        private static int SetEnemyModel(int EncountEnemy)
        {
            // 99 is the not-found result and is kept when no branch below matches or the name
            // search finds nothing.
            int modelno = 99;
            // Empty means no entry. The search loop below requires a non-empty name, so a model
            // with an empty Name can never be picked.
            string charname = "";
            // Encounters 0 and 1 exist only on stage 1. At any other stage they leave charname
            // empty and the method returns 99.
            if (EncountEnemy == 0 && stage == 1)
            {
                charname = "mons1";
            }
            if (EncountEnemy == 1 && stage == 1)
            {
                charname = "mons1";
            }
            if (EncountEnemy == 2 && stage == 1) //ステージ1-2-0
            {
                charname = "mons11";
            }
            // Encounter 3 is listed for stage 3 only, unlike encounters 0 to 2, which are listed
            // for stage 1.
            if (EncountEnemy == 3 && stage == 3) //ステージ3-3-0
            {
                charname = "mons12";
            }
            // Encounter numbers with no block at all, such as 5 or 15 to 19, always leave charname
            // empty.
            if (EncountEnemy == 4)
            {
                if (stage == 1)  //ステージ1-4-0
                {
                    charname = "mons13";
                }
                if (stage == 2)  //ステージ2-4-0
                {
                    charname = "mons13";
                }
                if (stage == 3)  //ステージ3-4-0
                {
                    charname = "mons13";
                }
            }
            // Encounters 6 and 7 use mons1 on stages 2 and 3 and mons10 on stages 5 to 7. Stage 4
            // has no entry for them, so it yields 99.
            if (EncountEnemy == 6)
            {
                if (stage == 2) //ステージ2-6-0
                {
                    charname = "mons1";
                }
                if (stage == 3) //ステージ3-6-0
                {
                    charname = "mons1";
                }
                if (stage == 5) //ステージ5-6-0
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-6-0
                {
                    charname = "mons10";
                }
                if (stage == 7) //ステージ7-6-0
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 7)
            {
                if (stage == 2) //ステージ2-7-0
                {
                    charname = "mons1";
                }
                if (stage == 3) //ステージ3-7-0
                {
                    charname = "mons1";
                }
                if (stage == 5) //ステージ5-7-0
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-7-0
                {
                    charname = "mons10";
                }
                if (stage == 7) //ステージ7-7-0
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 8)
            {
                if (stage == 4) //ステージ4-8-0
                {
                    charname = "mons10";
                }
                if (stage == 5) //ステージ5-8-0
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-8-0
                {
                    charname = "mons10";
                }
                if (stage == 7) //ステージ7-8-0
                {
                    charname = "mons10";
                }
            }
            // Encounter 9 is the only one with an entry on every stage from 1 to 7, and all of
            // them are mons1.
            if (EncountEnemy == 9)
            {
                if (stage == 1)  //ステージ1-9-0
                {
                    charname = "mons1";
                }
                if (stage == 2)  //ステージ2-9-0
                {
                    charname = "mons1";
                }
                if (stage == 3)  //ステージ3-9-0
                {
                    charname = "mons1";
                }
                if (stage == 4)  //ステージ4-9-0
                {
                    charname = "mons1";
                }
                if (stage == 5)  //ステージ5-9-0
                {
                    charname = "mons1";
                }
                if (stage == 6)  //ステージ6-9-0
                {
                    charname = "mons1";
                }
                if (stage == 7)  //ステージ7-9-0
                {
                    charname = "mons1";
                }
            }
            // Encounters 10 and 11 resolve to mons8 on stages 4 and 5 only.
            if (EncountEnemy == 10)
            {
                if (stage == 4) //ステージ4-10-0
                {
                    charname = "mons8";
                }
                if (stage == 5) //ステージ5-10-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 11)
            {
                if (stage == 4) //ステージ4-11-0
                {
                    charname = "mons8";
                }
                if (stage == 5) //ステージ5-11-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 12)
            {
                if (stage == 5) //ステージ5-12-0
                {
                    charname = "mons6";
                }
                if (stage == 6) //ステージ6-12-0
                {
                    charname = "mons6";
                }
                if (stage == 7) //ステージ7-12-0
                {
                    charname = "mons6";
                }
            }
            if (EncountEnemy == 13)
            {
                if (stage == 5) //ステージ5-13-0
                {
                    charname = "mons8";
                }
                if (stage == 6) //ステージ6-13-0
                {
                    charname = "mons8";
                }
                if (stage == 7) //ステージ7-13-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 14)
            {
                if (stage == 5) //ステージ5-14-0
                {
                    charname = "mons8";
                }
                if (stage == 6) //ステージ6-14-0
                {
                    charname = "mons8";
                }
                if (stage == 7) //ステージ7-14-0
                {
                    charname = "mons8";
                }
            }
            // From here the numbers jump: 20 to 23, 29, 32 to 36 and 44. Any number between these
            // has no model.
            if (EncountEnemy == 20)
            {
                if (stage == 1) //ステージ1-20
                {
                    charname = "mons12";
                }
                if (stage == 2) //ステージ2-20
                {
                    charname = "mons12";
                }
            }
            if (EncountEnemy == 21)
            {
                if (stage == 1) //ステージ1-21
                {
                    charname = "mons12";
                }
                if (stage == 2) //ステージ2-21
                {
                    charname = "mons12";
                }
            }
            if (EncountEnemy == 22)
            {
                if (stage == 1) //ステージ1-22
                {
                    charname = "mons11";
                }
                if (stage == 2) //ステージ2-22
                {
                    charname = "mons11";
                }
            }
            if (EncountEnemy == 23)
            {
                if (stage == 3) //ステージ3-23
                {
                    charname = "mons12";
                }
                if (stage == 4) //ステージ4-23
                {
                    charname = "mons12";
                }
            }
            // Encounter 29 is the only one that resolves to mons9.
            if (EncountEnemy == 29)
            {
                if (stage == 3) //ステージ3-29
                {
                    charname = "mons9";
                }
                if (stage == 4) //ステージ4-29
                {
                    charname = "mons9";
                }
            }
            if (EncountEnemy == 32)
            {
                if (stage == 4) //ステージ4-32
                {
                    charname = "mons10";
                }
                if (stage == 5) //ステージ5-32
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-32
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 33)
            {
                if (stage == 4) //ステージ4-33
                {
                    charname = "mons10";
                }
                if (stage == 5) //ステージ5-33
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-33
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 34)
            {
                if (stage == 5) //ステージ5-34
                {
                    charname = "mons6";
                }
                if (stage == 6) //ステージ6-34
                {
                    charname = "mons6";
                }
                if (stage == 7) //ステージ7-34
                {
                    charname = "mons6";
                }
            }
            if (EncountEnemy == 35)
            {
                if (stage == 5) //ステージ5-35
                {
                    charname = "mons6";
                }
                if (stage == 6) //ステージ6-35
                {
                    charname = "mons6";
                }
                if (stage == 7) //ステージ7-35
                {
                    charname = "mons6";
                }
            }
            // Encounter 36 is the only source of mons2, on stages 6 and 7.
            if (EncountEnemy == 36)
            {
                if (stage == 6) //ステージ6-36
                {
                    charname = "mons2";
                }
                if (stage == 7) //ステージ7-36
                {
                    charname = "mons2";
                }
            }
            if (EncountEnemy == 44)
            {
                if (stage == 3) //ステージ3-44
                {
                    charname = "mons12";
                }
                if (stage == 4) //ステージ4-44
                {
                    charname = "mons12";
                }
                if (stage == 5) //ステージ5-44
                {
                    charname = "mons12";
                }
            }

            // Checks every loaded model and keeps the last matching index, because the loop does
            // not stop at the first hit. When names are unique, this is the single match.
            for (int mains = 0; mains < mons1.Length; mains++) //モデルの数だけ回す
            {
                if (charname != "" && mons1[mains].Name == charname) //モデル名が求める名前と同じなら
                {
                    modelno = mains;
                }
            }

            return modelno;
        }

        /// <summary>
        /// Returns the model name for encounter EncountEnemy at the current stage, or an empty
        /// string when the pair has no entry. It repeats the table of SetEnemyModel line for line,
        /// so the two agree only while both tables stay identical. Unlike SetEnemyModel, it does
        /// not check that a model with this name exists in mons1.
        /// </summary>
        private static string GetEnemyModel(int EncountEnemy)
        {
            // Returned unchanged when no branch matches, so callers receive an empty string rather
            // than null.
            string charname = "";
            if (EncountEnemy == 0 && stage == 1)
            {
                charname = "mons1";
            }
            if (EncountEnemy == 1 && stage == 1)
            {
                charname = "mons1";
            }
            if (EncountEnemy == 2 && stage == 1) //ステージ1-2-0
            {
                charname = "mons11";
            }
            if (EncountEnemy == 3 && stage == 3) //ステージ3-3-0
            {
                charname = "mons12";
            }
            if (EncountEnemy == 4)
            {
                if (stage == 1)  //ステージ1-4-0
                {
                    charname = "mons13";
                }
                if (stage == 2)  //ステージ2-4-0
                {
                    charname = "mons13";
                }
                if (stage == 3)  //ステージ3-4-0
                {
                    charname = "mons13";
                }
            }
            if (EncountEnemy == 6)
            {
                if (stage == 2) //ステージ2-6-0
                {
                    charname = "mons1";
                }
                if (stage == 3) //ステージ3-6-0
                {
                    charname = "mons1";
                }
                if (stage == 5) //ステージ5-6-0
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-6-0
                {
                    charname = "mons10";
                }
                if (stage == 7) //ステージ7-6-0
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 7)
            {
                if (stage == 2) //ステージ2-7-0
                {
                    charname = "mons1";
                }
                if (stage == 3) //ステージ3-7-0
                {
                    charname = "mons1";
                }
                if (stage == 5) //ステージ5-7-0
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-7-0
                {
                    charname = "mons10";
                }
                if (stage == 7) //ステージ7-7-0
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 8)
            {
                if (stage == 4) //ステージ4-8-0
                {
                    charname = "mons10";
                }
                if (stage == 5) //ステージ5-8-0
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-8-0
                {
                    charname = "mons10";
                }
                if (stage == 7) //ステージ7-8-0
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 9)
            {
                if (stage == 1)  //ステージ1-9-0
                {
                    charname = "mons1";
                }
                if (stage == 2)  //ステージ2-9-0
                {
                    charname = "mons1";
                }
                if (stage == 3)  //ステージ3-9-0
                {
                    charname = "mons1";
                }
                if (stage == 4)  //ステージ4-9-0
                {
                    charname = "mons1";
                }
                if (stage == 5)  //ステージ5-9-0
                {
                    charname = "mons1";
                }
                if (stage == 6)  //ステージ6-9-0
                {
                    charname = "mons1";
                }
                if (stage == 7)  //ステージ7-9-0
                {
                    charname = "mons1";
                }
            }
            if (EncountEnemy == 10)
            {
                if (stage == 4) //ステージ4-10-0
                {
                    charname = "mons8";
                }
                if (stage == 5) //ステージ5-10-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 11)
            {
                if (stage == 4) //ステージ4-11-0
                {
                    charname = "mons8";
                }
                if (stage == 5) //ステージ5-11-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 12)
            {
                if (stage == 5) //ステージ5-12-0
                {
                    charname = "mons6";
                }
                if (stage == 6) //ステージ6-12-0
                {
                    charname = "mons6";
                }
                if (stage == 7) //ステージ7-12-0
                {
                    charname = "mons6";
                }
            }
            if (EncountEnemy == 13)
            {
                if (stage == 5) //ステージ5-13-0
                {
                    charname = "mons8";
                }
                if (stage == 6) //ステージ6-13-0
                {
                    charname = "mons8";
                }
                if (stage == 7) //ステージ7-13-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 14)
            {
                if (stage == 5) //ステージ5-14-0
                {
                    charname = "mons8";
                }
                if (stage == 6) //ステージ6-14-0
                {
                    charname = "mons8";
                }
                if (stage == 7) //ステージ7-14-0
                {
                    charname = "mons8";
                }
            }
            if (EncountEnemy == 20)
            {
                if (stage == 1) //ステージ1-20
                {
                    charname = "mons12";
                }
                if (stage == 2) //ステージ2-20
                {
                    charname = "mons12";
                }
            }
            if (EncountEnemy == 21)
            {
                if (stage == 1) //ステージ1-21
                {
                    charname = "mons12";
                }
                if (stage == 2) //ステージ2-21
                {
                    charname = "mons12";
                }
            }
            if (EncountEnemy == 22)
            {
                if (stage == 1) //ステージ1-22
                {
                    charname = "mons11";
                }
                if (stage == 2) //ステージ2-22
                {
                    charname = "mons11";
                }
            }
            if (EncountEnemy == 23)
            {
                if (stage == 3) //ステージ3-23
                {
                    charname = "mons12";
                }
                if (stage == 4) //ステージ4-23
                {
                    charname = "mons12";
                }
            }
            if (EncountEnemy == 29)
            {
                if (stage == 3) //ステージ3-29
                {
                    charname = "mons9";
                }
                if (stage == 4) //ステージ4-29
                {
                    charname = "mons9";
                }
            }
            if (EncountEnemy == 32)
            {
                if (stage == 4) //ステージ4-32
                {
                    charname = "mons10";
                }
                if (stage == 5) //ステージ5-32
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-32
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 33)
            {
                if (stage == 4) //ステージ4-33
                {
                    charname = "mons10";
                }
                if (stage == 5) //ステージ5-33
                {
                    charname = "mons10";
                }
                if (stage == 6) //ステージ6-33
                {
                    charname = "mons10";
                }
            }
            if (EncountEnemy == 34)
            {
                if (stage == 5) //ステージ5-34
                {
                    charname = "mons6";
                }
                if (stage == 6) //ステージ6-34
                {
                    charname = "mons6";
                }
                if (stage == 7) //ステージ7-34
                {
                    charname = "mons6";
                }
            }
            if (EncountEnemy == 35)
            {
                if (stage == 5) //ステージ5-35
                {
                    charname = "mons6";
                }
                if (stage == 6) //ステージ6-35
                {
                    charname = "mons6";
                }
                if (stage == 7) //ステージ7-35
                {
                    charname = "mons6";
                }
            }
            if (EncountEnemy == 36)
            {
                if (stage == 6) //ステージ6-36
                {
                    charname = "mons2";
                }
                if (stage == 7) //ステージ7-36
                {
                    charname = "mons2";
                }
            }
            // Encounter 44 gives mons12 on stages 3 to 5, the same model that encounter 23 gives
            // on stages 3 and 4.
            if (EncountEnemy == 44)
            {
                if (stage == 3) //ステージ3-44
                {
                    charname = "mons12";
                }
                if (stage == 4) //ステージ4-44
                {
                    charname = "mons12";
                }
                if (stage == 5) //ステージ5-44
                {
                    charname = "mons12";
                }
            }
            // No lookup in mons1 happens here, so this name can be returned even when no loaded
            // model carries it.
            return charname;
        }

        /// <summary>
        /// Resets the play state to its start values. This covers the player model transform,
        /// timers, the high score flag, each slot of the item, spark, enemy, shot and effect
        /// arrays, the boss, the floor tiles and the camera angle. Each loop takes its bound from
        /// the first array it clears and indexes the other arrays with the same i, so those
        /// parallel arrays must be at least as long as the first.
        /// </summary>
        private static void HensuSyokika()
        {
            // 無敵時間
            muteki_time = 0;
            // モデルの表示位置
            model_pos = new Vector3(0f, 0f, 0f);
            // Rotation is cleared along with position, so the player model starts with no leftover
            // turn on any axis.
            model_rotate_x = 0f;
            model_rotate_y = 0f;
            model_rotate_z = 0f;

            // counter and stagetime restart from zero, so anything measured against them starts
            // over.
            counter = 0;
            stagetime = 0f;

            new_rec = false;//ハイスコア更新
            // Hiding each slot and zeroing its position and direction leaves every life item slot
            // free for reuse.
            for (int i = 0; i < life_pos.Length; i++) //ライフアップ
            {
                show_life[i] = false;
                life_pos[i] = new Vector3(0f, 0f, 0f);
                life_muki[i] = new Vector3(0f, 0f, 0f);
            }
            for (int i = 0; i < bonus_pos.Length; i++) //トークンアップ
            {
                bonus_show[i] = false;
                bonus_pos[i] = new Vector3(0f, 0f, 0f);
                bonus_muki[i] = new Vector3(0f, 0f, 0f);
            }
            for (int i = 0; i < powerup_pos.Length; i++)
            {
                powerup_show[i] = false;
                powerup_pos[i] = new Vector3(0f, 0f, 0f);
                powerup_muki[i] = new Vector3(0f, 0f, 0f);
            }
            // Spark slots are hidden with their timers zeroed, so none continues an old effect
            // after the reset.
            for (int i = 0; i < hibana_b_pos.Length; i++)
            {
                hibana_b_show[i] = false;
                hibana_b_pos[i] = new Vector3(0f, 0f, 0f);
                hibana_b_time[i] = 0f;
            }

            // Life, score, stage and power are reset only when add_time is zero. A fresh run
            // starts at stage 1 with 10 life. With add_time nonzero, this block is skipped and the
            // four values keep what they held.
            if (add_time == 0)
            {
                life = 10;
                score = 0;
                stage = 1;
                power = 0;
            }

            go_gameover = 0;
            gekitsui = 0;

            teki_syutsugen = 0;

            boss_lockon = 0;
            boss_lockon_draw = 0;

            // 移動攻撃
            shoot_fg = false;
            shoot_time = 0;

            // 表示位置
            floor_add_x = 0;

            RB_time = 0;
            LB_time = 0;
            center_return = false;

            // 照準位置
            syojun_pos = new Vector3(0f, 0f, -15f);
            // The aim point starts 15 units along negative z from the origin, with its side offset
            // at zero.
            syojun_LR_pos = new Vector3(0f, 0f, 0f);
            // The floor is a 4 by 4 grid of tiles 200 apart. Columns sit at x = 300, 100, -100 and
            // -300, and rows at z = 150, -50, -250 and -450. The index order does not follow the
            // grid, so an index cannot be turned into a row or column by arithmetic.
            floor_pos[9] = new Vector3(100f, -4f, 150f);
            // Each column is written as four rows from z 150 down to -450, but index 9 leads the x
            // 100 column. The 150 row therefore takes indices 9 to 12, while the other three rows
            // use 0 to 8 and 13 to 15. floor_pos needs at least 16 entries, and every tile sits at
            // y -4.
            floor_pos[0] = new Vector3(100f, -4f, -50f);
            floor_pos[1] = new Vector3(100f, -4f, -250f);
            floor_pos[2] = new Vector3(100f, -4f, -450f);
            floor_pos[10] = new Vector3(300f, -4f, 150f);
            floor_pos[3] = new Vector3(300f, -4f, -50f);
            floor_pos[4] = new Vector3(300f, -4f, -250f);
            floor_pos[5] = new Vector3(300f, -4f, -450f);
            floor_pos[11] = new Vector3(-100f, -4f, 150f);
            floor_pos[6] = new Vector3(-100f, -4f, -50f);
            floor_pos[7] = new Vector3(-100f, -4f, -250f);
            floor_pos[8] = new Vector3(-100f, -4f, -450f);
            floor_pos[12] = new Vector3(-300f, -4f, 150f);
            floor_pos[13] = new Vector3(-300f, -4f, -50f);
            floor_pos[14] = new Vector3(-300f, -4f, -250f);
            floor_pos[15] = new Vector3(-300f, -4f, -450f);
            floor_LR = 0;
            kabe_start = false;//壁
            boss_fg = false;
            boss_show = false;
            // The boss starts 500 units out along negative z, not shown, with no rotation and its
            // damage timer cleared.
            boss_pos = new Vector3(0f, 0f, -500f);
            boss_rotateY = 0f;
            BOSSDMG_playtimer = 0;

            //　モデルの表示位置
            models_pos[0] = new Vector3(2f, 0f, 200f);
            models_pos[1] = new Vector3(-2f, 0f, 200f);
            models_pos[2] = new Vector3(1f, 0f, 200f);
            models_pos[3] = new Vector3(-1f, 0f, 200f);
            models_pos[4] = new Vector3(0f, 0f, 200f);
            models_pos[5] = new Vector3(-2f, 0f, 200f);
            models_pos[6] = new Vector3(0f, 0f, 200f);
            models_pos[7] = new Vector3(-2f, 0f, 200f);
            // 敵モデルの出現待ち時間
            for (int i = 0; i < models_wait.Length; i++)
            {
                models_wait[i] = 0f;
            }
            //  敵モデルの表示位置
            for (int i = 0; i < mons_pos.Length; i++)
            {
                // Every enemy slot is hidden, unlocked and not rendered, with speed, shot timer,
                // shot count, type, file number, movement pattern and work value all zeroed, so no
                // slot holds an enemy after the reset.
                mons_pos[i] = new Vector3(0f, 0f, 0f);
                mons_pos_bk[i] = new Vector3(0f, 0f, 0f);
                mons_rotateY[i] = 0f;
                mons_rotateZ[i] = 0f;
                mons_speed[i] = 0f;
                mons_show[i] = false;
                mons_lockon[i] = false;
                mons_rend[i] = false;
                mons_shootingtime[i] = 0f;
                mons_shooting[i] = 0;
                mons_syurui[i] = 0;
                mons_xfileno[i] = 0;
                mons_moveptn[i] = 0;
                mons_sagyo[i] = 0f;
            }

            //  玉の表示位置
            for (int i = 0; i < tama_pos.Length; i++)
            {
                // tama_size is zeroed along with position, direction and time, so a reused shot
                // slot starts at size 0.
                tama_pos[i] = new Vector3(0f, 0f, 0f);
                tama_muki[i] = new Vector3(0f, 0f, 0f);
                tama_show[i] = false;
                tama_time[i] = 0f;
                tama_size[i] = 0;
            }
            //  敵ボール玉の表示位置
            for (int i = 0; i < mons_tama_pos.Length; i++)
            {
                mons_tama_pos[i] = new Vector3(0f, 0f, 0f);
                mons_tama_muki[i] = new Vector3(0f, 0f, 0f);
                mons_tama_show[i] = false;
                mons_tama_time[i] = 0f;
            }
            //  被弾エフェクト表示位置
            for (int i = 0; i < ketsueki_pos.Length; i++)
            {
                ketsueki_pos[i] = new Vector3(0f, 0f, 0f);
                ketsueki_muki[i] = new Vector3(0f, 0f, 0f);
                ketsueki_show[i] = false;
                ketsueki_time[i] = 0f;
            }
            // These single counters sit outside the loop because they belong to the hit effect as
            // a whole, not to one slot.
            ketsueki_ryo = 0;
            ketsueki_time2 = 0;
            dmg_time = 0;
            //  爆発エフェクト表示位置
            for (int i = 0; i < bakuhatsu_pos.Length; i++)
            {
                bakuhatsu_pos[i] = new Vector3(0f, 0f, 0f);
                bakuhatsu_muki[i] = new Vector3(0f, 0f, 0f);
                bakuhatsu_show[i] = false;
                bakuhatsu_time[i] = 0f;
            }

            cameraArc = 0f; // カメラとプレイヤーの角度差
        }

        /// <summary>
        /// Draws num as digit sprites at height numy, with the ones digit furthest right and each
        /// digit 29 units left of the one after it. A seiretsu above zero right-aligns the number
        /// in a field of seiretsu + 1 slots and leaves the unused leading slots empty. When num has
        /// more digits than that, only its lowest seiretsu + 1 digits are drawn. The textures
        /// num0.png to num9.png must be present in dicTextureInfo.
        /// </summary>
        private static void NumDraw(int numx, int numy, int num, int seiretsu)
        {
            // keta ends as the digit count minus one. For 345, pat goes 10, 100, 1000, and keta
            // stops at 2.
            int keta = 0;
            int pat = 10;
            while (num >= pat)
            {
                keta++;
                pat *= 10;
            }

            // Limits the drawn digits to seiretsu + 1. For 12345 with seiretsu 2, keta drops from
            // 4 to 2, and only 345 is drawn.
            if (seiretsu > 0 && seiretsu < keta)
            {
                keta = seiretsu;
            }

            // Moves numx to the slot of the ones digit, because the loop lays digits down from the
            // right.
            numx = numx + keta * 29;
            if (seiretsu > 0)
            {
                // Pads on the left. For 345 with seiretsu 5, numx gains 58 and then 87, so the
                // ones digit lands 145 units to the right in the sixth slot, and the first three
                // slots stay blank.
                numx = numx + (seiretsu - keta) * 29;
            }

            // Runs keta + 1 times and takes the lowest remaining digit of num on each pass.
            for (int i = 0; i <= keta; i++)
            {
                SpriteB sbScore;
                // For a negative num, the while loop above never runs, keta stays 0 and this
                // remainder is negative.
                int nyuryoku = num % 10;
                if (nyuryoku == 0)
                {
                    sbScore = new SpriteB(dicTextureInfo["num0.png"]);
                }
                else if (nyuryoku == 1)
                {
                    sbScore = new SpriteB(dicTextureInfo["num1.png"]);
                }
                else if (nyuryoku == 2)
                {
                    sbScore = new SpriteB(dicTextureInfo["num2.png"]);
                }
                else if (nyuryoku == 3)
                {
                    sbScore = new SpriteB(dicTextureInfo["num3.png"]);
                }
                else if (nyuryoku == 4)
                {
                    sbScore = new SpriteB(dicTextureInfo["num4.png"]);
                }
                else if (nyuryoku == 5)
                {
                    sbScore = new SpriteB(dicTextureInfo["num5.png"]);
                }
                else if (nyuryoku == 6)
                {
                    sbScore = new SpriteB(dicTextureInfo["num6.png"]);
                }
                else if (nyuryoku == 7)
                {
                    sbScore = new SpriteB(dicTextureInfo["num7.png"]);
                }
                else if (nyuryoku == 8)
                {
                    sbScore = new SpriteB(dicTextureInfo["num8.png"]);
                }
                else if (nyuryoku == 9)
                {
                    sbScore = new SpriteB(dicTextureInfo["num9.png"]);
                }
                else
                {
                    // Reached only for a negative remainder, so a negative num draws as a single
                    // 0.
                    sbScore = new SpriteB(dicTextureInfo["num0.png"]);
                }
                sbScore.Position.X = numx;
                sbScore.Position.Y = numy;
                sbScore.Position.Z = 0.0f;
                // Each call creates new sprites and appends them to piSprite; this method removes
                // none.
                piSprite.Add(sbScore);

                // Steps one slot left and drops the digit just drawn, so the next pass shows the
                // tens, then the hundreds, and so on.
                numx = numx - 29;
                num = num / 10;
            }
        }
    }
}
