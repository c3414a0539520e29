/*
 * Sets up one play stage of BasicModelSample from the shared static field stage. StageSelect
 * replaces the sky, floor, enemy and wall models for that stage and calls SetTripicData with the
 * two wall numbers. It then sets scrollspeed and rewrites a spawn table stored in four parallel
 * arrays. It returns nothing and reads no input other than stage, so a caller must assign stage
 * first and read the models, the speed and the table afterwards. Every branch is straight-line
 * code with no loops, and stages 8 and 9 also zero sub_command in a single call before they fill
 * the other three arrays.
 */
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using Sce.PlayStation.HighLevel.Model;
using Tutorial;

namespace Sample
{
    partial class BasicModelSample
    {
        
        /// <summary>
        /// Loads one stage's models and fills its spawn table, chosen by the current value of
        /// stage. Each branch builds new models for sky, floor, the mons1 slots, kabe1 and kabe2
        /// from files under /Application and stores them in the fields, replacing what was there.
        /// It sets scrollspeed, then writes syutsugen_time, syutsugen_mons and syutsugen_pos at
        /// every index from 0 to 69, so those arrays need at least seventy elements. A stage value
        /// outside 1 to 9 matches no branch and leaves every field as it was.
        /// </summary>
        static void StageSelect()
        {
            // Stages 1 to 6 form one if/else-if chain, while 7, 8 and 9 are separate if
            // statements. No branch writes stage, so at most one block runs either way.
            if( stage == 1 )
            //プラムライン
            {
                // Each new BasicModel reads its .mdx file when its line runs. A stage therefore
                // reloads eight model files, or seven in stages 8 and 9, on every call, even if
                // stage has not changed since the previous call. The loads run one after another.
                // If one of them throws, the fields assigned above it already hold their new
                // models, the fields below it keep the previous stage's models, and the spawn
                // arrays are not touched.
                sky = new BasicModel("/Application/sora1.mdx");
                // Only this stage uses floor5. The other stages use floor1 to floor4, floor6 and
                // floor7, and floor1 and floor4 are each shared by two stages.
                floor = new BasicModel("/Application/floor5.mdx");
                // mons1 is indexed from 0 to 3 here, so it needs at least four elements. Stages 1
                // to 7 write all four slots, while stages 8 and 9 write only the first three.
                mons1[0] = new BasicModel("/Application/mons1.mdx");
                // Stages 1 and 2 put the same four files into slots 0 to 3 in the same order, so
                // moving from one of these stages to the other reloads the same models into the
                // same slots.
                mons1[1] = new BasicModel("/Application/mons11.mdx");
                mons1[2] = new BasicModel("/Application/mons12.mdx");
                mons1[3] = new BasicModel("/Application/mons13.mdx");
                // The two arguments match the quartz file numbers loaded into kabe1 and kabe2 just
                // below, here 5 and 6. Every stage keeps this pairing, so when the walls change
                // the call must change with them.
                SetTripicData(5, 6);
                // Only this stage loads quartz5. Quartz files 2, 3, 4, 6, 7, 8 and 10 each appear
                // in two or three stages, and quartz9 appears only in stage 7.
                kabe1 = new BasicModel("/Application/quartz5.mdx");
                // kabe2 receives quartz6 here, the same file that stages 5 and 9 also load into
                // kabe2.
                kabe2 = new BasicModel("/Application/quartz6.mdx");
                // Across the stages scrollspeed runs 135, 150, 200, 200, 250, 200, 300, 350, 350.
                scrollspeed = 135.0f;
                //プラムライン

                syutsugen_time[0] = 5.0f;
                // The four arrays are parallel: index i of syutsugen_time, syutsugen_mons,
                // sub_command and syutsugen_pos together make up one spawn. Moving or removing an
                // entry means changing all four at the same index. The codes mix small numbers
                // with the same numbers plus 10000, for example 21 and 10021, or 4 and 10004.
                syutsugen_mons[0] = 10000;
                // Every index from 0 to 69 writes sub_command explicitly in this stage and in
                // every stage up to 7, so those branches always overwrite values left by an
                // earlier stage without clearing the array first. Stages 8 and 9 write no
                // sub_command entries and clear the whole array instead.
                sub_command[0] = 0;
                // Side entrants start at x = -70 or 70 at the shared start depth ENEMY_INIT_Z, and
                // only x and y differ between them.
                syutsugen_pos[0] = new Vector3(-70, 1, ENEMY_INIT_Z);

                // Indexes 0 to 3 step by 5.0 from 5.0 to 20.0 and alternate sides. Code 10000
                // always starts at x = -70 and code 10001 always at x = 70, both at y = 1. This
                // makes index i identical to index i + 2 apart from its time, for example 5.0 and
                // 15.0 at indexes 0 and 2.
                syutsugen_time[1] = 10.0f;
                syutsugen_mons[1] = 10001;
                sub_command[1] = 0;
                syutsugen_pos[1] = new Vector3(70, 1, ENEMY_INIT_Z);

                syutsugen_time[2] = 15.0f;
                syutsugen_mons[2] = 10000;
                sub_command[2] = 0;
                syutsugen_pos[2] = new Vector3(-70, 1, ENEMY_INIT_Z);

                syutsugen_time[3] = 20.0f;
                syutsugen_mons[3] = 10001;
                sub_command[3] = 0;
                syutsugen_pos[3] = new Vector3(70, 1, ENEMY_INIT_Z);

                // Index 4 has the same time, 20.0, as index 3. The table allows equal times at any
                // point, and here the code 99 entry and the last code 10001 entry share one
                // moment.
                syutsugen_time[4] = 20.0f;
                // Every stage has codes 97, 98, 99 and 100. In each stage a 100 entry comes four
                // to eight time units after a 98 entry, for example 95.0 and then 100.0 here.
                syutsugen_mons[4] = 99;
                sub_command[4] = 0;
                // In this stage the entries with codes 97, 98, 99 and 100 start at the origin (0,
                // 0). The exception is index 17, the second code 99 entry, which starts at (20,
                // 4).
                syutsugen_pos[4] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Indexes 5 and 6 give the same code 10002 start at the origin three time steps
                // apart, at 22.0 and 25.0. Unlike the side entrants above, they use x = 0 instead
                // of ±70.
                syutsugen_time[5] = 22.0f;
                syutsugen_mons[5] = 10002;
                sub_command[5] = 0;
                syutsugen_pos[5] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[6] = 25.0f;
                syutsugen_mons[6] = 10002;
                sub_command[6] = 0;
                syutsugen_pos[6] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Indexes 7 to 9 use codes 10020, 10021 and 10022 at x = -70, 70 and 0. Throughout
                // this stage the last digit of these codes follows the starting side: 0 on the
                // left, 1 on the right and 2 at or near the centre. Codes 20 and 21 at indexes 18
                // to 23 follow the same rule.
                syutsugen_time[7] = 30.0f;
                syutsugen_mons[7] = 10020;
                sub_command[7] = 0;
                syutsugen_pos[7] = new Vector3(-70, 5, ENEMY_INIT_Z);

                syutsugen_time[8] = 35.0f;
                syutsugen_mons[8] = 10021;
                sub_command[8] = 0;
                syutsugen_pos[8] = new Vector3(70, 5, ENEMY_INIT_Z);

                syutsugen_time[9] = 38.0f;
                syutsugen_mons[9] = 10022;
                sub_command[9] = 0;
                syutsugen_pos[9] = new Vector3(0, 2, ENEMY_INIT_Z);

                // In this stage codes 97 to 100 appear in the order 99, 97, 99, 98, 100, at times
                // 20.0, 40.0, 70.0, 95.0 and 100.0.
                syutsugen_time[10] = 40.0f;
                syutsugen_mons[10] = 97;
                sub_command[10] = 0;
                syutsugen_pos[10] = new Vector3(0, 0, ENEMY_INIT_Z);


                // Code 4 appears only at indexes 11 to 14 in this stage, with no matching 10004 at
                // the same time. Its 10004 form comes later, at indexes 15 and 16, on the opposite
                // side.
                syutsugen_time[11] = 45.0f;
                syutsugen_mons[11] = 4;
                sub_command[11] = 0;
                // 0 + 20 gives x = 20. Entries 11 to 14 all use code 4 at that x, with y stepping
                // 2, 4, 0, 2 over times 45 to 47. Two of them share time 46.
                syutsugen_pos[11] = new Vector3(0 + 20, 2, ENEMY_INIT_Z);
                // Indexes 12 and 13 both have time 46.0, so two code 4 entries start together at y
                // 4 and y 0. These sit one above and one below the y = 2 used by indexes 11 and
                // 14.
                syutsugen_time[12] = 46.0f;
                syutsugen_mons[12] = 4;
                sub_command[12] = 0;
                syutsugen_pos[12] = new Vector3(0 + 20, 4, ENEMY_INIT_Z);
                syutsugen_time[13] = 46.0f;
                syutsugen_mons[13] = 4;
                sub_command[13] = 0;
                syutsugen_pos[13] = new Vector3(0 + 20, 0, ENEMY_INIT_Z);
                syutsugen_time[14] = 47.0f;
                syutsugen_mons[14] = 4;
                sub_command[14] = 0;
                syutsugen_pos[14] = new Vector3(0 + 20, 2, ENEMY_INIT_Z);

                // Code 10004 starts at x = -20 here, mirroring the x = 20 of the code 4 group. Its
                // y of 3.5 falls between that group's heights.
                syutsugen_time[15] = 54.0f;
                syutsugen_mons[15] = 10004;
                sub_command[15] = 0;
                // 0 + -20 gives x = -20. Entries 15 and 16 are the same spawn repeated four time
                // units apart.
                syutsugen_pos[15] = new Vector3(0 + -20, 3.5f, ENEMY_INIT_Z);
                // Index 16 at 58.0 is followed by a 12.0 gap to index 17 at 70.0. This is the
                // longest gap between meaningful entries in this stage.
                syutsugen_time[16] = 58.0f;
                syutsugen_mons[16] = 10004;
                sub_command[16] = 0;
                syutsugen_pos[16] = new Vector3(0 + -20, 3.5f, ENEMY_INIT_Z);
                // Index 17 is the second code 99 entry. It has the same time, 70.0, as index 18,
                // and it does not start at the origin the way index 4 does.
                syutsugen_time[17] = 70.0f;
                syutsugen_mons[17] = 99;
                sub_command[17] = 0;
                syutsugen_pos[17] = new Vector3(20, 4, ENEMY_INIT_Z);
                // Entries 18 to 23 alternate code 20 at x = -70 with code 21 at x = 70, one time
                // unit apart from 70 to 75.
                syutsugen_time[18] = 70.0f;
                // Codes 20 and 21 mirror the side entrants 10000 and 10001 at indexes 0 to 3. They
                // use the same x = ±70 and y = 1, but their spacing is 1.0 instead of 5.0.
                syutsugen_mons[18] = 20;
                sub_command[18] = 0;
                syutsugen_pos[18] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[19] = 71.0f;
                syutsugen_mons[19] = 21;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[20] = 72.0f;
                syutsugen_mons[20] = 20;
                sub_command[20] = 0;
                syutsugen_pos[20] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[21] = 73.0f;
                syutsugen_mons[21] = 21;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[22] = 74.0f;
                syutsugen_mons[22] = 20;
                sub_command[22] = 0;
                syutsugen_pos[22] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[23] = 75.0f;
                syutsugen_mons[23] = 21;
                sub_command[23] = 0;
                syutsugen_pos[23] = new Vector3(70, 1, ENEMY_INIT_Z);
                // Index 24 begins the paired side entries. For each side, one entry starts at y 1
                // with sub_command 0 and another at y 4 with sub_command 20, both at the same
                // time.
                syutsugen_time[24] = 80.0f;
                syutsugen_mons[24] = 10021;
                sub_command[24] = 0;
                syutsugen_pos[24] = new Vector3(70, 1, ENEMY_INIT_Z);

                syutsugen_time[25] = 80.0f;
                syutsugen_mons[25] = 10021;
                // Entries 24 and 25 share code and time. They differ only in y (1 against 4) and
                // in sub_command (0 against 20).
                sub_command[25] = 20;
                syutsugen_pos[25] = new Vector3(70, 4, ENEMY_INIT_Z);

                // Indexes 26 and 27 repeat the pair at indexes 24 and 25 on the left side, using
                // code 10020 and x = -70, five time steps later at 85.0.
                syutsugen_time[26] = 85.0f;
                syutsugen_mons[26] = 10020;
                sub_command[26] = 0;
                syutsugen_pos[26] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[27] = 85.0f;
                syutsugen_mons[27] = 10020;
                sub_command[27] = 20;
                syutsugen_pos[27] = new Vector3(-70, 4, ENEMY_INIT_Z);

                syutsugen_time[28] = 90.0f;
                syutsugen_mons[28] = 10022;
                sub_command[28] = 0;
                // A pair with the same code and time at x = 6.5 and -6.5 mirrors about the centre.
                // This pattern recurs through every stage.
                syutsugen_pos[28] = new Vector3(6.5f, 1, ENEMY_INIT_Z);
                syutsugen_time[29] = 90.0f;
                syutsugen_mons[29] = 10022;
                sub_command[29] = 0;
                syutsugen_pos[29] = new Vector3(-6.5f, 1, ENEMY_INIT_Z);

                // Index 30 holds code 98 at 95.0 and index 31 holds code 100 at 100.0. These are
                // the last meaningful entries, so the stage's own sequence ends at 100.0 and the
                // filler from index 32 sits at 110.0.
                syutsugen_time[30] = 95.0f;
                syutsugen_mons[30] = 98;
                sub_command[30] = 0;
                syutsugen_pos[30] = new Vector3(0, 0, ENEMY_INIT_Z);
                syutsugen_time[31] = 100.0f;
                syutsugen_mons[31] = 100;
                sub_command[31] = 0;
                syutsugen_pos[31] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Entries 32 to 69 all hold time 110, code 0, sub_command 0 and x = -70. Every one
                // of the seventy slots is written, so no index keeps a spawn left by a stage
                // loaded earlier.
                syutsugen_time[32] = 110.0f;
                // The filler is 69 - 32 + 1 = 38 rows, and each row writes four elements, so 152
                // writes in all. Its time of 110.0 is later than every entry above. A new entry
                // placed at index 32 keeps the times rising as long as its time falls between
                // 100.0 and 110.0.
                syutsugen_mons[32] = 0;
                sub_command[32] = 0;
                // 70.0f * (-1) evaluates to -70, the same x that other stages write as -70.
                syutsugen_pos[32] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                // Indexes 33 to 69 are exact copies of index 32. Only their position tells them
                // apart, so any one of them can be replaced without affecting the others.
                syutsugen_time[33] = 110.0f;
                syutsugen_mons[33] = 0;
                sub_command[33] = 0;
                syutsugen_pos[33] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[34] = 110.0f;
                syutsugen_mons[34] = 0;
                sub_command[34] = 0;
                syutsugen_pos[34] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[35] = 110.0f;
                syutsugen_mons[35] = 0;
                sub_command[35] = 0;
                syutsugen_pos[35] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[36] = 110.0f;
                syutsugen_mons[36] = 0;
                sub_command[36] = 0;
                syutsugen_pos[36] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[37] = 110.0f;
                syutsugen_mons[37] = 0;
                sub_command[37] = 0;
                syutsugen_pos[37] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[38] = 110.0f;
                syutsugen_mons[38] = 0;
                sub_command[38] = 0;
                syutsugen_pos[38] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[39] = 110.0f;
                syutsugen_mons[39] = 0;
                sub_command[39] = 0;
                syutsugen_pos[39] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[40] = 110.0f;
                syutsugen_mons[40] = 0;
                sub_command[40] = 0;
                syutsugen_pos[40] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[41] = 110.0f;
                syutsugen_mons[41] = 0;
                sub_command[41] = 0;
                syutsugen_pos[41] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[42] = 110.0f;
                syutsugen_mons[42] = 0;
                sub_command[42] = 0;
                syutsugen_pos[42] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[43] = 110.0f;
                syutsugen_mons[43] = 0;
                sub_command[43] = 0;
                syutsugen_pos[43] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[44] = 110.0f;
                syutsugen_mons[44] = 0;
                sub_command[44] = 0;
                syutsugen_pos[44] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[45] = 110.0f;
                syutsugen_mons[45] = 0;
                sub_command[45] = 0;
                syutsugen_pos[45] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[46] = 110.0f;
                syutsugen_mons[46] = 0;
                sub_command[46] = 0;
                syutsugen_pos[46] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[47] = 110.0f;
                syutsugen_mons[47] = 0;
                sub_command[47] = 0;
                syutsugen_pos[47] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[48] = 110.0f;
                syutsugen_mons[48] = 0;
                sub_command[48] = 0;
                syutsugen_pos[48] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                // The filler rows continue without change. None of them depend on the models
                // loaded above, so changing the assets of this stage never requires changing these
                // rows.
                syutsugen_time[49] = 110.0f;
                syutsugen_mons[49] = 0;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[50] = 110.0f;
                syutsugen_mons[50] = 0;
                sub_command[50] = 0;
                syutsugen_pos[50] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[51] = 110.0f;
                syutsugen_mons[51] = 0;
                sub_command[51] = 0;
                syutsugen_pos[51] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[52] = 110.0f;
                syutsugen_mons[52] = 0;
                sub_command[52] = 0;
                syutsugen_pos[52] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[53] = 110.0f;
                syutsugen_mons[53] = 0;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[54] = 110.0f;
                syutsugen_mons[54] = 0;
                sub_command[54] = 0;
                syutsugen_pos[54] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[55] = 110.0f;
                syutsugen_mons[55] = 0;
                sub_command[55] = 0;
                syutsugen_pos[55] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[56] = 110.0f;
                syutsugen_mons[56] = 0;
                sub_command[56] = 0;
                syutsugen_pos[56] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[57] = 110.0f;
                syutsugen_mons[57] = 0;
                sub_command[57] = 0;
                syutsugen_pos[57] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[58] = 110.0f;
                syutsugen_mons[58] = 0;
                sub_command[58] = 0;
                syutsugen_pos[58] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[59] = 110.0f;
                syutsugen_mons[59] = 0;
                sub_command[59] = 0;
                syutsugen_pos[59] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[60] = 110.0f;
                syutsugen_mons[60] = 0;
                sub_command[60] = 0;
                syutsugen_pos[60] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[61] = 110.0f;
                syutsugen_mons[61] = 0;
                sub_command[61] = 0;
                syutsugen_pos[61] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[62] = 110.0f;
                syutsugen_mons[62] = 0;
                sub_command[62] = 0;
                syutsugen_pos[62] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[63] = 110.0f;
                syutsugen_mons[63] = 0;
                sub_command[63] = 0;
                syutsugen_pos[63] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[64] = 110.0f;
                syutsugen_mons[64] = 0;
                sub_command[64] = 0;
                syutsugen_pos[64] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[65] = 110.0f;
                syutsugen_mons[65] = 0;
                sub_command[65] = 0;
                syutsugen_pos[65] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[66] = 110.0f;
                syutsugen_mons[66] = 0;
                sub_command[66] = 0;
                syutsugen_pos[66] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[67] = 110.0f;
                syutsugen_mons[67] = 0;
                sub_command[67] = 0;
                syutsugen_pos[67] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                syutsugen_time[68] = 110.0f;
                syutsugen_mons[68] = 0;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
                // Index 69 is the highest slot any branch writes. If the arrays have more than
                // seventy elements, StageSelect never touches the ones from index 70 onward, and
                // they keep whatever they held before.
                syutsugen_time[69] = 110.0f;
                syutsugen_mons[69] = 0;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(70.0f * (-1), 0, ENEMY_INIT_Z);
            }
            else if( stage == 2 )
            //やまみちライン
            {
                // Stage 2 loads the same four mons1 files as stage 1. Only the sky, floor and wall
                // models change.
                sky = new BasicModel("/Application/sora5.mdx");
                // Only this stage uses floor2.
                floor = new BasicModel("/Application/floor2.mdx");
                // Stage 2 loads mons1, mons11, mons12 and mons13 into slots 0 to 3, as stage 1
                // does. After switching from stage 1, the slots therefore hold newly loaded copies
                // of the same files.
                mons1[0] = new BasicModel("/Application/mons1.mdx");
                mons1[1] = new BasicModel("/Application/mons11.mdx");
                mons1[2] = new BasicModel("/Application/mons12.mdx");
                mons1[3] = new BasicModel("/Application/mons13.mdx");
                // (3, 2) matches quartz3 and quartz2 below.
                SetTripicData(3, 2);
                // kabe1 receives quartz3 here and again in stage 8. kabe2 receives quartz2, which
                // stages 5 and 9 load into kabe1 instead.
                kabe1 = new BasicModel("/Application/quartz3.mdx");
                kabe2 = new BasicModel("/Application/quartz2.mdx");
                scrollspeed = 150.0f; //遅く 150.0f
                //やまみちライン

                syutsugen_time[0] = 5.0f;
                // The stage opens with a 10021 entry with sub_command 20 from x = 70. Four code-4
                // entries at x = 40 follow, with y 4, 1, 7, 4.
                syutsugen_mons[0] = 10021;
                sub_command[0] = 20;
                syutsugen_pos[0] = new Vector3(70, 2, ENEMY_INIT_Z);
                // Indexes 1 to 4 form a diamond at x = 40. The first entry is at y 4 at 8.0, the
                // next two are at y 1 and y 7 together at 10.0, and the last is back at y 4 at
                // 12.0.
                syutsugen_time[1] = 8.0f;
                syutsugen_mons[1] = 4;
                sub_command[1] = 0;
                syutsugen_pos[1] = new Vector3(40, 4, ENEMY_INIT_Z);
                syutsugen_time[2] = 10.0f;
                syutsugen_mons[2] = 4;
                sub_command[2] = 0;
                syutsugen_pos[2] = new Vector3(40, 1, ENEMY_INIT_Z);
                syutsugen_time[3] = 10.0f;
                syutsugen_mons[3] = 4;
                sub_command[3] = 0;
                syutsugen_pos[3] = new Vector3(40, 7, ENEMY_INIT_Z);
                syutsugen_time[4] = 12.0f;
                syutsugen_mons[4] = 4;
                sub_command[4] = 0;
                syutsugen_pos[4] = new Vector3(40, 4, ENEMY_INIT_Z);

                // Indexes 5 to 9 repeat indexes 0 to 4 on the left side. Code 10020 comes from x =
                // -70, followed by the code 4 diamond at x = -40. Every time is shifted by 12.0:
                // 5.0 becomes 17.0, 8.0 becomes 20.0, 10.0 becomes 22.0 and 12.0 becomes 24.0.
                syutsugen_time[5] = 17.0f;
                syutsugen_mons[5] = 10020;
                sub_command[5] = 20;
                syutsugen_pos[5] = new Vector3(-70, 2, ENEMY_INIT_Z);
                syutsugen_time[6] = 20.0f;
                syutsugen_mons[6] = 4;
                sub_command[6] = 0;
                syutsugen_pos[6] = new Vector3(-40, 4, ENEMY_INIT_Z);
                syutsugen_time[7] = 22.0f;
                syutsugen_mons[7] = 4;
                sub_command[7] = 0;
                syutsugen_pos[7] = new Vector3(-40, 1, ENEMY_INIT_Z);
                syutsugen_time[8] = 22.0f;
                syutsugen_mons[8] = 4;
                sub_command[8] = 0;
                syutsugen_pos[8] = new Vector3(-40, 7, ENEMY_INIT_Z);
                syutsugen_time[9] = 24.0f;
                syutsugen_mons[9] = 4;
                sub_command[9] = 0;
                syutsugen_pos[9] = new Vector3(-40, 4, ENEMY_INIT_Z);

                // Code 99 appears twice in this stage, at 29.0 and 82.0, and both entries start at
                // the origin.
                syutsugen_time[10] = 29.0f;
                syutsugen_mons[10] = 99;
                sub_command[10] = 0;
                syutsugen_pos[10] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Indexes 11 and 12 pair 10006 from the left with 10007 from the right, four time
                // steps apart, both with sub_command 20. Indexes 15 and 16 repeat this pair 11.0
                // later. Indexes 33 to 36 use the same two codes again, two at a time on each
                // side.
                syutsugen_time[11] = 30.0f;
                syutsugen_mons[11] = 10006;
                sub_command[11] = 20;
                syutsugen_pos[11] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[12] = 34.0f;
                syutsugen_mons[12] = 10007;
                sub_command[12] = 20;
                syutsugen_pos[12] = new Vector3(70, 1, ENEMY_INIT_Z);
                // Indexes 13 and 14 are a mirrored 10022 pair at x = ±6.5 and y = 2. The next
                // pair, at 50.0, drops to y = 1.
                syutsugen_time[13] = 36.0f;
                syutsugen_mons[13] = 10022;
                sub_command[13] = 0;
                syutsugen_pos[13] = new Vector3(0 + 6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[14] = 36.0f;
                syutsugen_mons[14] = 10022;
                sub_command[14] = 0;
                syutsugen_pos[14] = new Vector3(0 + -6.5f, 2, ENEMY_INIT_Z);

                syutsugen_time[15] = 41.0f;
                syutsugen_mons[15] = 10006;
                sub_command[15] = 20;
                syutsugen_pos[15] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[16] = 45.0f;
                syutsugen_mons[16] = 10007;
                sub_command[16] = 20;
                syutsugen_pos[16] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[17] = 50.0f;
                syutsugen_mons[17] = 10022;
                sub_command[17] = 0;
                syutsugen_pos[17] = new Vector3(0 + 6.5f, 1, ENEMY_INIT_Z);
                syutsugen_time[18] = 50.0f;
                syutsugen_mons[18] = 10022;
                sub_command[18] = 0;
                syutsugen_pos[18] = new Vector3(0 + -6.5f, 1, ENEMY_INIT_Z);

                // Indexes 17 to 19 all have time 50.0. They are the mirrored 10022 pair and the
                // code 97 entry, which starts at (70, 1) instead of the origin.
                syutsugen_time[19] = 50.0f;
                syutsugen_mons[19] = 97;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(70, 1, ENEMY_INIT_Z);

                // Indexes 20 to 22 place code 10004 at x -40, -30, -40 and y 5, 2, 5, two time
                // steps apart, with sub_command 0. Indexes 29 to 31 reuse exactly these positions
                // later with sub_command 2.
                syutsugen_time[20] = 54.0f;
                syutsugen_mons[20] = 10004;
                sub_command[20] = 0;
                syutsugen_pos[20] = new Vector3(-40, 5, ENEMY_INIT_Z);
                syutsugen_time[21] = 56.0f;
                syutsugen_mons[21] = 10004;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(-30, 2, ENEMY_INIT_Z);
                syutsugen_time[22] = 58.0f;
                syutsugen_mons[22] = 10004;
                sub_command[22] = 0;
                syutsugen_pos[22] = new Vector3(-40, 5, ENEMY_INIT_Z);
                // Code 22 appears only at indexes 23 to 25 of this stage. A mirrored pair starts
                // at x = ±6.5, and two time steps later a single entry starts at x = 0, all at y =
                // 2.
                syutsugen_time[23] = 62.0f;
                syutsugen_mons[23] = 22;
                sub_command[23] = 0;
                syutsugen_pos[23] = new Vector3(0 + -6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[24] = 62.0f;
                syutsugen_mons[24] = 22;
                sub_command[24] = 0;
                syutsugen_pos[24] = new Vector3(0 + 6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[25] = 64.0f;
                syutsugen_mons[25] = 22;
                sub_command[25] = 0;
                syutsugen_pos[25] = new Vector3(0 + 0, 2, ENEMY_INIT_Z);
                syutsugen_time[26] = 66.0f;
                syutsugen_mons[26] = 10004;
                // Entries 26 to 28 start at positive x (40, 30, 40) with sub_command -2. Entries
                // 29 to 31 mirror them at -40, -30, -40 with 2. In this group the sign of
                // sub_command is opposite to the sign of x.
                sub_command[26] = -2;
                syutsugen_pos[26] = new Vector3(0 + 40, 4, ENEMY_INIT_Z);
                syutsugen_time[27] = 68.0f;
                syutsugen_mons[27] = 10004;
                sub_command[27] = -2;
                syutsugen_pos[27] = new Vector3(0 + 30, 3, ENEMY_INIT_Z);
                syutsugen_time[28] = 70.0f;
                syutsugen_mons[28] = 10004;
                sub_command[28] = -2;
                syutsugen_pos[28] = new Vector3(0 + 40, 4, ENEMY_INIT_Z);
                syutsugen_time[29] = 74.0f;
                syutsugen_mons[29] = 10004;
                sub_command[29] = 2;
                syutsugen_pos[29] = new Vector3(0 + -40, 5, ENEMY_INIT_Z);
                syutsugen_time[30] = 76.0f;
                syutsugen_mons[30] = 10004;
                sub_command[30] = 2;
                syutsugen_pos[30] = new Vector3(0 + -30, 2, ENEMY_INIT_Z);
                syutsugen_time[31] = 78.0f;
                syutsugen_mons[31] = 10004;
                sub_command[31] = 2;
                syutsugen_pos[31] = new Vector3(0 + -40, 5, ENEMY_INIT_Z);

                // The second code 99 entry has the same time, 82.0, as index 33, the first of the
                // four side entries that follow.
                syutsugen_time[32] = 82.0f;
                syutsugen_mons[32] = 99;
                sub_command[32] = 0;
                syutsugen_pos[32] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Indexes 33 to 36 give each side two entries. 10006 on the left starts at y 1 and
                // then y 4, three time steps apart, and 10007 on the right does the same. All four
                // carry sub_command 20.
                syutsugen_time[33] = 82.0f;
                syutsugen_mons[33] = 10006;
                sub_command[33] = 20;
                syutsugen_pos[33] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[34] = 85.0f;
                syutsugen_mons[34] = 10006;
                sub_command[34] = 20;
                syutsugen_pos[34] = new Vector3(-70, 4, ENEMY_INIT_Z);

                syutsugen_time[35] = 88.0f;
                syutsugen_mons[35] = 10007;
                sub_command[35] = 20;
                syutsugen_pos[35] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[36] = 91.0f;
                syutsugen_mons[36] = 10007;
                sub_command[36] = 20;
                syutsugen_pos[36] = new Vector3(70, 4, ENEMY_INIT_Z);

                // Indexes 37 and 38 are the third mirrored 10022 pair of the stage. They return to
                // y = 2, the height of the first pair.
                syutsugen_time[37] = 94.0f;
                syutsugen_mons[37] = 10022;
                sub_command[37] = 0;
                syutsugen_pos[37] = new Vector3(6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[38] = 94.0f;
                syutsugen_mons[38] = 10022;
                sub_command[38] = 0;
                syutsugen_pos[38] = new Vector3(-6.5f, 2, ENEMY_INIT_Z);
 
                // Code 98 starts at x = -70 here, and the code 100 entry below uses the same
                // position, whereas stage 1 puts both at the origin. The gap between them is 5.0,
                // from 102.0 to 107.0.
                syutsugen_time[39] = 102.0f;
                syutsugen_mons[39] = 98;
                sub_command[39] = 0;
                syutsugen_pos[39] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);

                syutsugen_time[40] = 107.0f;
                syutsugen_mons[40] = 100;
                sub_command[40] = 0;
                syutsugen_pos[40] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);

                // Entries 41 to 69 fill the rest of the table with time 110 and code 0 at x = -70,
                // the same filler used in stage 1.
                syutsugen_time[41] = 110.0f;
                // The filler begins at index 41, so this stage has 41 meaningful entries (indexes
                // 0 to 40), nine more than stage 1's 32.
                syutsugen_mons[41] = 0;
                sub_command[41] = 0;
                syutsugen_pos[41] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[42] = 110.0f;
                syutsugen_mons[42] = 0;
                sub_command[42] = 0;
                syutsugen_pos[42] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[43] = 110.0f;
                syutsugen_mons[43] = 0;
                sub_command[43] = 0;
                syutsugen_pos[43] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[44] = 110.0f;
                syutsugen_mons[44] = 0;
                sub_command[44] = 0;
                syutsugen_pos[44] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);                
                syutsugen_time[45] = 110.0f;
                syutsugen_mons[45] = 0;
                sub_command[45] = 0;
                syutsugen_pos[45] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[46] = 110.0f;
                syutsugen_mons[46] = 0;
                sub_command[46] = 0;
                syutsugen_pos[46] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[47] = 110.0f;
                syutsugen_mons[47] = 0;
                sub_command[47] = 0;
                syutsugen_pos[47] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[48] = 110.0f;
                syutsugen_mons[48] = 0;
                sub_command[48] = 0;
                syutsugen_pos[48] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[49] = 110.0f;
                syutsugen_mons[49] = 0;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[50] = 110.0f;
                syutsugen_mons[50] = 0;
                sub_command[50] = 0;
                syutsugen_pos[50] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[51] = 110.0f;
                syutsugen_mons[51] = 0;
                sub_command[51] = 0;
                syutsugen_pos[51] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[52] = 110.0f;
                syutsugen_mons[52] = 0;
                sub_command[52] = 0;
                syutsugen_pos[52] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[53] = 110.0f;
                syutsugen_mons[53] = 0;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[54] = 110.0f;
                syutsugen_mons[54] = 0;
                sub_command[54] = 0;
                syutsugen_pos[54] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[55] = 110.0f;
                syutsugen_mons[55] = 0;
                sub_command[55] = 0;
                syutsugen_pos[55] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[56] = 110.0f;
                syutsugen_mons[56] = 0;
                sub_command[56] = 0;
                syutsugen_pos[56] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[57] = 110.0f;
                syutsugen_mons[57] = 0;
                sub_command[57] = 0;
                syutsugen_pos[57] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[58] = 110.0f;
                syutsugen_mons[58] = 0;
                sub_command[58] = 0;
                syutsugen_pos[58] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[59] = 110.0f;
                syutsugen_mons[59] = 0;
                sub_command[59] = 0;
                syutsugen_pos[59] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[60] = 110.0f;
                syutsugen_mons[60] = 0;
                sub_command[60] = 0;
                syutsugen_pos[60] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[61] = 110.0f;
                syutsugen_mons[61] = 0;
                sub_command[61] = 0;
                syutsugen_pos[61] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[62] = 110.0f;
                syutsugen_mons[62] = 0;
                sub_command[62] = 0;
                syutsugen_pos[62] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[63] = 110.0f;
                syutsugen_mons[63] = 0;
                sub_command[63] = 0;
                syutsugen_pos[63] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[64] = 110.0f;
                syutsugen_mons[64] = 0;
                sub_command[64] = 0;
                syutsugen_pos[64] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);                
                syutsugen_time[65] = 110.0f;
                syutsugen_mons[65] = 0;
                sub_command[65] = 0;
                syutsugen_pos[65] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[66] = 110.0f;
                syutsugen_mons[66] = 0;
                sub_command[66] = 0;
                syutsugen_pos[66] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[67] = 110.0f;
                syutsugen_mons[67] = 0;
                sub_command[67] = 0;
                syutsugen_pos[67] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                syutsugen_time[68] = 110.0f;
                syutsugen_mons[68] = 0;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);
                // As in stage 1, the final index is filler, and no entry in this stage is later
                // than 110.0.
                syutsugen_time[69] = 110.0f;
                syutsugen_mons[69] = 0;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(-70.0f, 0, ENEMY_INIT_Z);

            }
            else if( stage == 3 )
            //こうげんライン
            {
                // sora3 is loaded again in stage 7, and only this stage loads floor3.
                sky = new BasicModel("/Application/sora3.mdx");
                floor = new BasicModel("/Application/floor3.mdx"); 
                // Slots 0, 2 and 3 keep mons1, mons12 and mons13 as in stages 1 and 2. Only slot 1
                // is different.
                mons1[0] = new BasicModel("/Application/mons1.mdx");
                // Slot 1 takes mons9 here instead of mons11.
                mons1[1] = new BasicModel("/Application/mons9.mdx");
                mons1[2] = new BasicModel("/Application/mons12.mdx");
                mons1[3] = new BasicModel("/Application/mons13.mdx");
                // (4, 8) matches quartz4 and quartz8 below.
                SetTripicData(4, 8);
                // quartz4 appears again in stage 6 as kabe2, and quartz8 appears again in stage 7
                // as kabe2.
                kabe1 = new BasicModel("/Application/quartz4.mdx");
                kabe2 = new BasicModel("/Application/quartz8.mdx");
                // The speed first reaches 200 here and stays at 200 in stages 4 and 6. Stage 5,
                // between them, uses 250.
                scrollspeed = 200.0f; //かなり速く 200.0f
                //こうげんライン 

                syutsugen_time[0] = 4.0f;
                // Entries 0 to 4 are a burst of five code-6 entries from x = -70, spaced 0.2
                // apart: 4.0, 4.2, 4.4, 4.6, 4.8. Entries 6 to 10 repeat the spacing with code 7
                // from x = 70, starting at 8.0.
                syutsugen_mons[0] = 6;
                // All five code 6 entries in this opening burst carry sub_command 20 and start at
                // y = 1.
                sub_command[0] = 20;
                syutsugen_pos[0] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[1] = 4.2f;
                syutsugen_mons[1] = 6;
                sub_command[1] = 20;
                syutsugen_pos[1] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[2] = 4.4f;
                syutsugen_mons[2] = 6;
                sub_command[2] = 20;
                syutsugen_pos[2] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[3] = 4.6f;
                syutsugen_mons[3] = 6;
                sub_command[3] = 20;
                syutsugen_pos[3] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[4] = 4.8f;
                syutsugen_mons[4] = 6;
                sub_command[4] = 20;
                syutsugen_pos[4] = new Vector3(-70, 1, ENEMY_INIT_Z);
                // Index 5 has the same time, 4.8, as index 4, the last entry of the code 6 burst.
                // This code 99 entry starts at the origin.
                syutsugen_time[5] = 4.8f;
                syutsugen_mons[5] = 99;
                sub_command[5] = 0;
                syutsugen_pos[5] = new Vector3(0, 0, ENEMY_INIT_Z);               
 
                // The code 7 burst starts 3.2 time steps after the code 6 burst ends, moving from
                // 4.8 to 8.0. All five of its entries carry sub_command 20.
                syutsugen_time[6] = 8.0f;
                syutsugen_mons[6] = 7;
                sub_command[6] = 20;
                syutsugen_pos[6] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[7] = 8.2f;
                syutsugen_mons[7] = 7;
                sub_command[7] = 20;
                syutsugen_pos[7] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[8] = 8.4f;
                syutsugen_mons[8] = 7;
                sub_command[8] = 20;
                syutsugen_pos[8] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[9] = 8.6f;
                syutsugen_mons[9] = 7;
                sub_command[9] = 20;
                syutsugen_pos[9] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[10] = 8.8f;
                syutsugen_mons[10] = 7;
                sub_command[10] = 20;
                syutsugen_pos[10] = new Vector3(70, 1, ENEMY_INIT_Z);

                // Code 29 entries are the only ones in this stage with a negative y, and their x
                // values stay small, between -6 and 6.
                syutsugen_time[11] = 11.0f;
                syutsugen_mons[11] = 29;
                sub_command[11] = 0;
                // Code 29 entries start at y = -10 near the centre. The pair at x = ±2 comes
                // first, and the pair at ±6 with sub_command 2 follows half a time unit later.
                syutsugen_pos[11] = new Vector3(0 + 2, -10, ENEMY_INIT_Z);
                syutsugen_time[12] = 11.0f;
                syutsugen_mons[12] = 29;
                sub_command[12] = 0;
                syutsugen_pos[12] = new Vector3(0 + -2, -10, ENEMY_INIT_Z);

                syutsugen_time[13] = 11.5f;
                syutsugen_mons[13] = 29;
                sub_command[13] = 2;
                syutsugen_pos[13] = new Vector3(0 + 6, -10, ENEMY_INIT_Z);
                syutsugen_time[14] = 11.5f;
                syutsugen_mons[14] = 29;
                sub_command[14] = 2;
                syutsugen_pos[14] = new Vector3(0 + -6, -10, ENEMY_INIT_Z);

                // Indexes 15 and 16 mirror code 10003 at x = ±6.5 and y 0. Indexes 17 and 18
                // repeat the mirror two time steps later with code 10023 at y 2.
                syutsugen_time[15] = 12.0f;
                syutsugen_mons[15] = 10003;
                sub_command[15] = 0;
                syutsugen_pos[15] = new Vector3(0 + 6.5f, 0, ENEMY_INIT_Z);
                syutsugen_time[16] = 12.0f;
                syutsugen_mons[16] = 10003;
                sub_command[16] = 0;
                syutsugen_pos[16] = new Vector3(0 + -6.5f, 0, ENEMY_INIT_Z);

                syutsugen_time[17] = 14.0f;
                syutsugen_mons[17] = 10023;
                sub_command[17] = 0;
                syutsugen_pos[17] = new Vector3(0 + 6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[18] = 14.0f;
                syutsugen_mons[18] = 10023;
                sub_command[18] = 0;
                syutsugen_pos[18] = new Vector3(0 + -6.5f, 2, ENEMY_INIT_Z);

                // Indexes 19 to 21 sweep code 29 across x 4, 0 and -4, one time step apart from
                // 15.0 to 17.0. Only the middle entry has sub_command 2.
                syutsugen_time[19] = 15.0f;
                syutsugen_mons[19] = 29;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(0 + 4, -10, ENEMY_INIT_Z);

                syutsugen_time[20] = 16.0f;
                syutsugen_mons[20] = 29;
                sub_command[20] = 2;
                syutsugen_pos[20] = new Vector3(0 + 0, -10, ENEMY_INIT_Z);

                syutsugen_time[21] = 17.0f;
                syutsugen_mons[21] = 29;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(0 + -4, -10, ENEMY_INIT_Z);


                // The second code 6 burst keeps the 0.2 spacing, from 20.0 to 20.8, but starts at
                // y = 1.5 instead of the opening burst's 1.
                syutsugen_time[22] = 20.0f;
                syutsugen_mons[22] = 6;
                sub_command[22] = 0;
                syutsugen_pos[22] = new Vector3(-70, 1.5f, ENEMY_INIT_Z);
                syutsugen_time[23] = 20.2f;
                syutsugen_mons[23] = 6;
                sub_command[23] = 0;
                syutsugen_pos[23] = new Vector3(-70, 1.5f, ENEMY_INIT_Z);
                syutsugen_time[24] = 20.4f;
                syutsugen_mons[24] = 6;
                sub_command[24] = 0;
                syutsugen_pos[24] = new Vector3(-70, 1.5f, ENEMY_INIT_Z);
                syutsugen_time[25] = 20.6f;
                syutsugen_mons[25] = 6;
                sub_command[25] = 0;
                syutsugen_pos[25] = new Vector3(-70, 1.5f, ENEMY_INIT_Z);
                syutsugen_time[26] = 20.8f;
                syutsugen_mons[26] = 6;
                // Of entries 22 to 26 only the last carries sub_command -2. The other four use 0.
                sub_command[26] = -2;
                syutsugen_pos[26] = new Vector3(-70, 1.5f, ENEMY_INIT_Z);

                syutsugen_time[27] = 24.0f;
                syutsugen_mons[27] = 7;
                sub_command[27] = -2;
                // Entries 27 and 28 start at x = 30 and 40 with sub_command -2. Entries 29 to 31
                // start at x = 70 with 2.
                syutsugen_pos[27] = new Vector3(30, 2, ENEMY_INIT_Z);
                syutsugen_time[28] = 24.2f;
                syutsugen_mons[28] = 7;
                sub_command[28] = -2;
                syutsugen_pos[28] = new Vector3(40, 2, ENEMY_INIT_Z);
                syutsugen_time[29] = 24.4f;
                syutsugen_mons[29] = 7;
                sub_command[29] = 2;
                syutsugen_pos[29] = new Vector3(70, 2, ENEMY_INIT_Z);
                syutsugen_time[30] = 24.6f;
                syutsugen_mons[30] = 7;
                sub_command[30] = 2;
                syutsugen_pos[30] = new Vector3(70, 2, ENEMY_INIT_Z);
                syutsugen_time[31] = 24.8f;
                syutsugen_mons[31] = 7;
                sub_command[31] = 2;
                syutsugen_pos[31] = new Vector3(70, 2, ENEMY_INIT_Z);

                // Indexes 32 and 33 start code 10006 from the left half a time step apart, first
                // at y 1 with sub_command 0 and then at y 2.5 with 20. Indexes 34 and 35 do the
                // same for 10007 on the right, six time steps later.
                syutsugen_time[32] = 29.0f;
                syutsugen_mons[32] = 10006;
                sub_command[32] = 0;
                syutsugen_pos[32] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[33] = 29.5f;
                syutsugen_mons[33] = 10006;
                sub_command[33] = 20;
                syutsugen_pos[33] = new Vector3(-70, 2.5f, ENEMY_INIT_Z);

                syutsugen_time[34] = 35.0f;
                syutsugen_mons[34] = 10007;
                sub_command[34] = 0;
                syutsugen_pos[34] = new Vector3(70, 1, ENEMY_INIT_Z);
                syutsugen_time[35] = 35.5f;
                syutsugen_mons[35] = 10007;
                sub_command[35] = 20;
                syutsugen_pos[35] = new Vector3(70, 2.5f, ENEMY_INIT_Z);

                // In this stage code 97 appears twice, at 38.0 and 76.0, and code 99 appears three
                // times, at 4.8, 63.0 and 93.0.
                syutsugen_time[36] = 38.0f;
                syutsugen_mons[36] = 97;
                sub_command[36] = 0;
                syutsugen_pos[36] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[37] = 41.0f;
                // Code 10004 and 10044 entries from negative x carry sub_command 2 here, and those
                // from positive x (entries 40 to 42) carry -2.
                syutsugen_mons[37] = 10004;
                sub_command[37] = 2;
                syutsugen_pos[37] = new Vector3(-40, 5, ENEMY_INIT_Z); 
                syutsugen_time[38] = 42.0f;
                syutsugen_mons[38] = 10044;
                sub_command[38] = 2;
                syutsugen_pos[38] = new Vector3(-25, 2, ENEMY_INIT_Z); 

                syutsugen_time[39] = 43.0f;
                syutsugen_mons[39] = 10004;
                sub_command[39] = 2;
                syutsugen_pos[39] = new Vector3(-40, 5, ENEMY_INIT_Z); 
 
                // Indexes 40 to 42 mirror indexes 37 to 39. They use the same codes and heights
                // with x negated, and each is exactly 7.0 later: 41.0 becomes 48.0, 42.0 becomes
                // 49.0 and 43.0 becomes 50.0.
                syutsugen_time[40] = 48.0f;
                syutsugen_mons[40] = 10004;
                sub_command[40] = -2;
                syutsugen_pos[40] = new Vector3(40, 5, ENEMY_INIT_Z); 

                syutsugen_time[41] = 49.0f;
                syutsugen_mons[41] = 10044;
                sub_command[41] = -2;
                syutsugen_pos[41] = new Vector3(25, 2, ENEMY_INIT_Z); 

                syutsugen_time[42] = 50.0f;
                syutsugen_mons[42] = 10004;
                sub_command[42] = -2;
                syutsugen_pos[42] = new Vector3(40, 5, ENEMY_INIT_Z); 

                // Indexes 43 and 44 are single code 10044 entries from x = -40 and x = 40 at y 4,
                // five time steps apart. The left one has sub_command 2 and the right one -2.
                syutsugen_time[43] = 55.0f;
                syutsugen_mons[43] = 10044;
                sub_command[43] = 2;
                syutsugen_pos[43] = new Vector3(-40, 4, ENEMY_INIT_Z); 

                syutsugen_time[44] = 60.0f;
                syutsugen_mons[44] = 10044;
                sub_command[44] = -2;
                syutsugen_pos[44] = new Vector3(40, 4, ENEMY_INIT_Z); 
 
                syutsugen_time[45] = 63.0f;
                syutsugen_mons[45] = 99;
                sub_command[45] = 0;
                syutsugen_pos[45] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                // Indexes 46 and 47 reuse the 10023 mirror from indexes 17 and 18 with only the
                // time changed, 14.0 becoming 67.0.
                syutsugen_time[46] = 67.0f;
                syutsugen_mons[46] = 10023;
                sub_command[46] = 0;
                syutsugen_pos[46] = new Vector3(0 + 6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[47] = 67.0f;
                syutsugen_mons[47] = 10023;
                sub_command[47] = 0;
                syutsugen_pos[47] = new Vector3(0 + -6.5f, 2, ENEMY_INIT_Z);

                // Indexes 48 to 51 repeat the code 29 rows from indexes 11 to 14. The two rows are
                // now three time steps apart, at 70.0 and 73.0, instead of half a step.
                syutsugen_time[48] = 70.0f;
                syutsugen_mons[48] = 29;
                sub_command[48] = 0;
                syutsugen_pos[48] = new Vector3(0 + 2, -10, ENEMY_INIT_Z);
                syutsugen_time[49] = 70.0f;
                syutsugen_mons[49] = 29;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(0 + -2, -10, ENEMY_INIT_Z);

                syutsugen_time[50] = 73.0f;
                syutsugen_mons[50] = 29;
                sub_command[50] = 2;
                syutsugen_pos[50] = new Vector3(0 + 6, -10, ENEMY_INIT_Z);
                syutsugen_time[51] = 73.0f;
                syutsugen_mons[51] = 29;
                sub_command[51] = 2;
                syutsugen_pos[51] = new Vector3(0 + -6, -10, ENEMY_INIT_Z);

                // Index 52 is a single 10023 at the centre, x 0 and y 1. It sits between the code
                // 29 rows and the second code 97 entry.
                syutsugen_time[52] = 75.0f;
                syutsugen_mons[52] = 10023;
                sub_command[52] = 0;
                syutsugen_pos[52] = new Vector3(0 + 0, 1, ENEMY_INIT_Z);

                syutsugen_time[53] = 76.0f;
                syutsugen_mons[53] = 97;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                // Indexes 54 and 55 are one 10044 from each side at x ±30 and y 3, five time steps
                // apart. Indexes 64 and 65 later follow the same five-step pattern with 10006 and
                // 10007 from ±70.
                syutsugen_time[54] = 79.0f;
                syutsugen_mons[54] = 10044;
                sub_command[54] = 2;
                syutsugen_pos[54] = new Vector3(-30, 3, ENEMY_INIT_Z);
 
                syutsugen_time[55] = 84.0f;
                syutsugen_mons[55] = 10044;
                sub_command[55] = -2;
                syutsugen_pos[55] = new Vector3(30, 3, ENEMY_INIT_Z);
 
                // Indexes 56 and 57 are the side pair of 10006 from -70 and 10007 from 70, four
                // time steps apart, both with sub_command 20.
                syutsugen_time[56] = 89.0f;
                syutsugen_mons[56] = 10006;
                sub_command[56] = 20;
                syutsugen_pos[56] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[57] = 93.0f;
                syutsugen_mons[57] = 10007;
                sub_command[57] = 20;
                syutsugen_pos[57] = new Vector3(70, 1, ENEMY_INIT_Z);

                syutsugen_time[58] = 93.0f;
                syutsugen_mons[58] = 99;
                sub_command[58] = 0;
                syutsugen_pos[58] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Code 10023 at x = 0 appears three more times, at indexes 59, 63 and 66, with y
                // 3, 3 and 4. The gaps between them are 6.0 and 13.0.
                syutsugen_time[59] = 94.0f;
                syutsugen_mons[59] = 10023;
                sub_command[59] = 0;
                syutsugen_pos[59] = new Vector3(0, 3, ENEMY_INIT_Z);

                // Code 23 appears only at indexes 60 to 62 of this stage. They form a row of three
                // at x 4, 0 and -4 and y 1, all at 97.0.
                syutsugen_time[60] = 97.0f;
                syutsugen_mons[60] = 23;
                sub_command[60] = 0;
                syutsugen_pos[60] = new Vector3(0 + 4, 1, ENEMY_INIT_Z);
                syutsugen_time[61] = 97.0f;
                syutsugen_mons[61] = 23;
                sub_command[61] = 0;
                syutsugen_pos[61] = new Vector3(0 + 0, 1, ENEMY_INIT_Z);
                syutsugen_time[62] = 97.0f;
                syutsugen_mons[62] = 23;
                sub_command[62] = 0;
                syutsugen_pos[62] = new Vector3(0 + -4, 1, ENEMY_INIT_Z);

                syutsugen_time[63] = 100.0f;
                syutsugen_mons[63] = 10023;
                sub_command[63] = 0;
                syutsugen_pos[63] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[64] = 103.0f;
                syutsugen_mons[64] = 10006;
                sub_command[64] = 20;
                syutsugen_pos[64] = new Vector3(-70, 1, ENEMY_INIT_Z);
                syutsugen_time[65] = 108.0f;
                syutsugen_mons[65] = 10007;
                sub_command[65] = 20;
                syutsugen_pos[65] = new Vector3(70, 1, ENEMY_INIT_Z);

                syutsugen_time[66] = 113.0f;
                syutsugen_mons[66] = 10023;
                sub_command[66] = 0;
                syutsugen_pos[66] = new Vector3(0, 4, ENEMY_INIT_Z);

                // The gap from code 98 to code 100 is 5.0 here, and code 100 starts slightly left
                // of centre at x = -3.
                syutsugen_time[67] = 118.0f;
                syutsugen_mons[67] = 98;
                sub_command[67] = 0;
                syutsugen_pos[67] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[68] = 123.0f;
                syutsugen_mons[68] = 100;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(-3, 0, ENEMY_INIT_Z);

                // Only the last index holds code 0 in this stage. It is timed 134.0, after the 100
                // entry at 123.0.
                syutsugen_time[69] = 134.0f;
                syutsugen_mons[69] = 0;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(-70, 0, ENEMY_INIT_Z);
            }
            else if( stage == 4 )
            //しらかばライン
            {
                // sora4 is shared with stages 8 and 9, and floor4 is shared with stage 9.
                sky = new BasicModel("/Application/sora4.mdx");
                floor = new BasicModel("/Application/floor4.mdx"); 
                // Slots 0 to 3 load mons8, mons9, mons10 and mons12 in this stage.
                mons1[0] = new BasicModel("/Application/mons8.mdx");
                mons1[1] = new BasicModel("/Application/mons9.mdx");
                mons1[2] = new BasicModel("/Application/mons10.mdx");
                mons1[3] = new BasicModel("/Application/mons12.mdx");
                // (10, 7) matches quartz10 and quartz7 below.
                SetTripicData(10, 7);
                // quartz10 is also stage 6's kabe1, and quartz7 is also stage 8's kabe2.
                kabe1 = new BasicModel("/Application/quartz10.mdx");
                kabe2 = new BasicModel("/Application/quartz7.mdx");
                scrollspeed = 200.0f; //かなり速く 200.0f
                //しらかばライン 

                syutsugen_time[0] = 4.0f;
                // Indexes 0 and 1 start codes 10010 and 10011 high at y = 15, from x = -50 and x =
                // 50, three time steps apart. Indexes 5 and 9 reuse these two starts with
                // sub_command 0 instead of 20.
                syutsugen_mons[0] = 10010;
                sub_command[0] = 20;
                syutsugen_pos[0] = new Vector3(-50, 15, ENEMY_INIT_Z);

                syutsugen_time[1] = 7.0f;
                syutsugen_mons[1] = 10011;
                sub_command[1] = 20;
                syutsugen_pos[1] = new Vector3(50, 15, ENEMY_INIT_Z);

                // All three code 32 entries in this group carry sub_command 1 and have time 10.0,
                // so they differ only in z.
                syutsugen_time[2] = 10.0f;
                syutsugen_mons[2] = 32;
                sub_command[2] = 1;
                // Code 32 entries start far to the side at x = -200 and set z directly instead of
                // using ENEMY_INIT_Z. The three share a time and spread over depth at
                // 10, 0 and ENEMY_INIT_Z / 40.
                syutsugen_pos[2] = new Vector3(-200, 3, 10);
                syutsugen_time[3] = 10.0f;
                syutsugen_mons[3] = 32;
                sub_command[3] = 1;
                syutsugen_pos[3] = new Vector3(-200, 3, 0);
                syutsugen_time[4] = 10.0f;
                syutsugen_mons[4] = 32;
                sub_command[4] = 1;
                // ENEMY_INIT_Z / 40 is one fortieth of the start depth. A depth of -400 would give
                // -10.
                syutsugen_pos[4] = new Vector3(-200, 3, ENEMY_INIT_Z / 40);
                // Index 5 repeats index 1's code and start eight time steps later, with
                // sub_command 0 instead of 20.
                syutsugen_time[5] = 15.0f;
                syutsugen_mons[5] = 10011;
                sub_command[5] = 0;
                syutsugen_pos[5] = new Vector3(50, 15, ENEMY_INIT_Z);

                syutsugen_time[6] = 18.0f;
                syutsugen_mons[6] = 33;
                sub_command[6] = 1;
                // Code 33 mirrors the code 32 group from x = 200, using the same three depths, all
                // at 18.0 with sub_command 1.
                syutsugen_pos[6] = new Vector3(200, 3, 10);
                syutsugen_time[7] = 18.0f;
                syutsugen_mons[7] = 33;
                sub_command[7] = 1;
                syutsugen_pos[7] = new Vector3(200, 3, 0);
                syutsugen_time[8] = 18.0f;
                syutsugen_mons[8] = 33;
                sub_command[8] = 1;
                syutsugen_pos[8] = new Vector3(200, 3, ENEMY_INIT_Z / 40);

                // Index 9 likewise repeats index 0 with sub_command 0, 18 time steps later. It has
                // the same time, 22.0, as the code 99 entry at index 10.
                syutsugen_time[9] = 22.0f;
                syutsugen_mons[9] = 10010;
                sub_command[9] = 0;
                syutsugen_pos[9] = new Vector3(-50, 15, ENEMY_INIT_Z);

                syutsugen_time[10] = 22.0f;
                syutsugen_mons[10] = 99;
                sub_command[10] = 0;
                syutsugen_pos[10] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                // Indexes 11 to 15 begin with a centred 10008 at y 2. A 10023 pair follows at x
                // ±6.5 and y 3, where only the left entry has sub_command 2, and then a 10008 pair
                // at ±6.5 and y 2.
                syutsugen_time[11] = 25.0f;
                syutsugen_mons[11] = 10008;
                sub_command[11] = 0;
                syutsugen_pos[11] = new Vector3(0, 2, ENEMY_INIT_Z);
                syutsugen_time[12] = 27.0f;
                syutsugen_mons[12] = 10023;
                sub_command[12] = 0;
                syutsugen_pos[12] = new Vector3(0 + 6.5f, 3, ENEMY_INIT_Z);
                syutsugen_time[13] = 27.0f;
                syutsugen_mons[13] = 10023;
                sub_command[13] = 2;
                syutsugen_pos[13] = new Vector3(0 + -6.5f, 3, ENEMY_INIT_Z);

                syutsugen_time[14] = 29.0f;
                syutsugen_mons[14] = 10008;
                sub_command[14] = 0;
                syutsugen_pos[14] = new Vector3(0 + 6.5f, 2, ENEMY_INIT_Z);
                syutsugen_time[15] = 29.0f;
                syutsugen_mons[15] = 10008;
                sub_command[15] = 0;
                syutsugen_pos[15] = new Vector3(0 + -6.5f, 2, ENEMY_INIT_Z);

                // Indexes 16 to 21 alternate codes 10 and 11 from (-50, 15) and (50, 15), one time
                // step apart from 31.0 to 36.0. These are the same starts as 10010 and 10011
                // above. Indexes 55 to 60 repeat this run exactly 50.0 later.
                syutsugen_time[16] = 31.0f;
                syutsugen_mons[16] = 10;
                sub_command[16] = 0;
                syutsugen_pos[16] = new Vector3(-50, 15, ENEMY_INIT_Z);
                syutsugen_time[17] = 32.0f;
                syutsugen_mons[17] = 11;
                sub_command[17] = 0;
                syutsugen_pos[17] = new Vector3(50, 15, ENEMY_INIT_Z);
                syutsugen_time[18] = 33.0f;
                syutsugen_mons[18] = 10;
                sub_command[18] = 0;
                syutsugen_pos[18] = new Vector3(-50, 15, ENEMY_INIT_Z);
                syutsugen_time[19] = 34.0f;
                syutsugen_mons[19] = 11;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(50, 15, ENEMY_INIT_Z);
                syutsugen_time[20] = 35.0f;
                syutsugen_mons[20] = 10;
                sub_command[20] = 0;
                syutsugen_pos[20] = new Vector3(-50, 15, ENEMY_INIT_Z);
                syutsugen_time[21] = 36.0f;
                syutsugen_mons[21] = 11;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(50, 15, ENEMY_INIT_Z);

                syutsugen_time[22] = 37.0f;
                syutsugen_mons[22] = 29;
                sub_command[22] = 4;
                // 0 - 10 gives y = -10, the low start code 29 also uses in stage 3. Entries 22 to
                // 27 are two rows of three at x 6.5, 0 and -6.5, all at 37.0. The first row has
                // sub_command 4 and the second has 0.
                syutsugen_pos[22] = new Vector3(6.5f, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[23] = 37.0f;
                syutsugen_mons[23] = 29;
                sub_command[23] = 4;
                syutsugen_pos[23] = new Vector3(0, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[24] = 37.0f;
                syutsugen_mons[24] = 29;
                sub_command[24] = 4;
                syutsugen_pos[24] = new Vector3(-6.5f, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[25] = 37.0f;
                syutsugen_mons[25] = 29;
                sub_command[25] = 0;
                syutsugen_pos[25] = new Vector3(6.5f, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[26] = 37.0f;
                syutsugen_mons[26] = 29;
                sub_command[26] = 0;
                syutsugen_pos[26] = new Vector3(0, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[27] = 37.0f;
                syutsugen_mons[27] = 29;
                sub_command[27] = 0;
                syutsugen_pos[27] = new Vector3(-6.5f, 0 - 10, ENEMY_INIT_Z);
                
                // Code 97 at 38.0 follows the code 29 rows by one time step. This stage has one
                // 97, two 99s at 22.0 and 72.0, one 98 and one 100.
                syutsugen_time[28] = 38.0f;
                syutsugen_mons[28] = 97;
                sub_command[28] = 0;
                syutsugen_pos[28] = new Vector3(0, 0, ENEMY_INIT_Z);

                // Indexes 29 and 30 start two 10044 entries together at x = 40, at y 7 and y 1,
                // both with sub_command -2. Indexes 38 and 39 mirror them at x = -40 with
                // sub_command 2, fourteen time steps later.
                syutsugen_time[29] = 41.0f;
                syutsugen_mons[29] = 10044;
                sub_command[29] = -2;
                syutsugen_pos[29] = new Vector3(40, 7, ENEMY_INIT_Z);
                syutsugen_time[30] = 41.0f;
                syutsugen_mons[30] = 10044;
                sub_command[30] = -2;
                syutsugen_pos[30] = new Vector3(40, 1, ENEMY_INIT_Z);
 
                syutsugen_time[31] = 42.0f;
                syutsugen_mons[31] = 33;
                sub_command[31] = 0;
                // Unlike the group at 18.0, only the middle entry here (z = 0) has sub_command 1.
                // The two outer entries use 0.
                syutsugen_pos[31] = new Vector3(200, 3, 10);
                syutsugen_time[32] = 42.0f;
                syutsugen_mons[32] = 33;
                sub_command[32] = 1;
                syutsugen_pos[32] = new Vector3(200, 3, 0);
                syutsugen_time[33] = 42.0f;
                syutsugen_mons[33] = 33;
                sub_command[33] = 0;
                syutsugen_pos[33] = new Vector3(200, 3, ENEMY_INIT_Z / 40);
 
                // Index 34 is a single 10044 at (40, 2), two time steps after the code 33 group.
                // Index 43 mirrors it at (-40, 2) with sub_command 2, again fourteen steps later,
                // 44.0 becoming 58.0.
                syutsugen_time[34] = 44.0f;
                syutsugen_mons[34] = 10044;
                sub_command[34] = -2;
                syutsugen_pos[34] = new Vector3(40, 2, ENEMY_INIT_Z); 

                // Indexes 35 to 37 place three code 8 entries in a row at x 6, 0 and -6 and y 1,
                // all at 50.0. Code 8 appears again in the grid at 74.0.
                syutsugen_time[35] = 50.0f;
                syutsugen_mons[35] = 8;
                sub_command[35] = 0;
                syutsugen_pos[35] = new Vector3(0 + 6, 1, ENEMY_INIT_Z);
                syutsugen_time[36] = 50.0f;
                syutsugen_mons[36] = 8;
                sub_command[36] = 0;
                syutsugen_pos[36] = new Vector3(0, 1, ENEMY_INIT_Z);
                syutsugen_time[37] = 50.0f;
                syutsugen_mons[37] = 8;
                sub_command[37] = 0;
                syutsugen_pos[37] = new Vector3(0 - 6, 1, ENEMY_INIT_Z);

                syutsugen_time[38] = 55.0f;
                syutsugen_mons[38] = 10044;
                sub_command[38] = 2;
                syutsugen_pos[38] = new Vector3(-40, 7, ENEMY_INIT_Z);
                syutsugen_time[39] = 55.0f;
                syutsugen_mons[39] = 10044;
                sub_command[39] = 2;
                syutsugen_pos[39] = new Vector3(-40, 1, ENEMY_INIT_Z); 

                syutsugen_time[40] = 56.0f;
                syutsugen_mons[40] = 32;
                // Like the code 33 group at 42.0, only the middle entry of this code 32 group has
                // sub_command 1.
                sub_command[40] = 0;
                syutsugen_pos[40] = new Vector3(-200, 3, 10);
                syutsugen_time[41] = 56.0f;
                syutsugen_mons[41] = 32;
                sub_command[41] = 1;
                syutsugen_pos[41] = new Vector3(-200, 3, 0);
                syutsugen_time[42] = 56.0f;
                syutsugen_mons[42] = 32;
                sub_command[42] = 0;
                syutsugen_pos[42] = new Vector3(-200, 3, ENEMY_INIT_Z / 40);

                syutsugen_time[43] = 58.0f;
                syutsugen_mons[43] = 10044;
                sub_command[43] = 2;
                syutsugen_pos[43] = new Vector3(-40, 2, ENEMY_INIT_Z);
 
                // Indexes 44 and 45 are single 10044 entries at x = 30 and x = -30, y 3, five time
                // steps apart. The right entry has sub_command -2 and the left entry 2.
                syutsugen_time[44] = 64.0f;
                syutsugen_mons[44] = 10044;
                sub_command[44] = -2;
                syutsugen_pos[44] = new Vector3(30, 3, ENEMY_INIT_Z);
 
                syutsugen_time[45] = 69.0f;
                syutsugen_mons[45] = 10044;
                sub_command[45] = 2;
                syutsugen_pos[45] = new Vector3(-30, 3, ENEMY_INIT_Z);
 
                // This second code 99 entry starts at (6.5, 2), not at the origin.
                syutsugen_time[46] = 72.0f;
                syutsugen_mons[46] = 99;
                sub_command[46] = 0;
                syutsugen_pos[46] = new Vector3(6.5f, 2, ENEMY_INIT_Z);

                // Entries 47 to 52 form a 3-by-2 grid of code 8, all at 74.0: x 6, 0 and -6 at y
                // 0, then the same x values at y 4.
                syutsugen_time[47] = 74.0f;
                syutsugen_mons[47] = 8;
                sub_command[47] = 0;
                syutsugen_pos[47] = new Vector3(0 + 6f, 0, ENEMY_INIT_Z);
                syutsugen_time[48] = 74.0f;
                syutsugen_mons[48] = 8;
                sub_command[48] = 0;
                syutsugen_pos[48] = new Vector3(0 + 0, 0, ENEMY_INIT_Z);
                syutsugen_time[49] = 74.0f;
                syutsugen_mons[49] = 8;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(0 + -6, 0, ENEMY_INIT_Z);
                syutsugen_time[50] = 74.0f;
                syutsugen_mons[50] = 8;
                sub_command[50] = 0;
                syutsugen_pos[50] = new Vector3(0 + 6, 4, ENEMY_INIT_Z);
                syutsugen_time[51] = 74.0f;
                syutsugen_mons[51] = 8;
                sub_command[51] = 0;
                syutsugen_pos[51] = new Vector3(0 + 0, 4, ENEMY_INIT_Z);
                syutsugen_time[52] = 74.0f;
                syutsugen_mons[52] = 8;
                sub_command[52] = 0;
                syutsugen_pos[52] = new Vector3(0 + -6, 4, ENEMY_INIT_Z);

  
                // After the code 8 grid, indexes 53 and 54 start 10008 at x = 3 and then x = -3,
                // one time step apart at y 1.
                syutsugen_time[53] = 76.0f;
                syutsugen_mons[53] = 10008;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(0 + 3, 1, ENEMY_INIT_Z);
                syutsugen_time[54] = 77.0f;
                syutsugen_mons[54] = 10008;
                sub_command[54] = 0;
                syutsugen_pos[54] = new Vector3(0 + -3, 1, ENEMY_INIT_Z);

                syutsugen_time[55] = 81.0f;
                syutsugen_mons[55] = 10;
                sub_command[55] = 0;
                syutsugen_pos[55] = new Vector3(-50, 15, ENEMY_INIT_Z);
                syutsugen_time[56] = 82.0f;
                syutsugen_mons[56] = 11;
                sub_command[56] = 0;
                syutsugen_pos[56] = new Vector3(50, 15, ENEMY_INIT_Z);
                syutsugen_time[57] = 83.0f;
                syutsugen_mons[57] = 10;
                sub_command[57] = 0;
                syutsugen_pos[57] = new Vector3(-50, 15, ENEMY_INIT_Z);
                syutsugen_time[58] = 84.0f;
                syutsugen_mons[58] = 11;
                sub_command[58] = 0;
                syutsugen_pos[58] = new Vector3(50, 15, ENEMY_INIT_Z);
                syutsugen_time[59] = 85.0f;
                syutsugen_mons[59] = 10;
                sub_command[59] = 0;
                syutsugen_pos[59] = new Vector3(-50, 15, ENEMY_INIT_Z);
                syutsugen_time[60] = 86.0f;
                syutsugen_mons[60] = 11;
                sub_command[60] = 0;
                syutsugen_pos[60] = new Vector3(50, 15, ENEMY_INIT_Z);

                // In this last code 29 row only the centre entry has sub_command 4. In the row at
                // 37.0 that used 4, all three entries had it.
                syutsugen_time[61] = 87.0f;
                syutsugen_mons[61] = 29;
                sub_command[61] = 0;
                // This row of code 29 uses x = ±7, where the row at 37.0 used ±6.5.
                syutsugen_pos[61] = new Vector3(7, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[62] = 87.0f;
                syutsugen_mons[62] = 29;
                sub_command[62] = 4;
                syutsugen_pos[62] = new Vector3(0, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[63] = 87.0f;
                syutsugen_mons[63] = 29;
                sub_command[63] = 0;
                syutsugen_pos[63] = new Vector3(-7, 0 - 10, ENEMY_INIT_Z);
                syutsugen_time[64] = 87.0f;
                syutsugen_mons[64] = 10023;
                sub_command[64] = 0;
                syutsugen_pos[64] = new Vector3(0, 0, ENEMY_INIT_Z);
                // Code 10023 alternates y 0 and 5 every half time unit, from 87.0 to 88.5.
                syutsugen_time[65] = 87.5f;
                syutsugen_mons[65] = 10023;
                sub_command[65] = 0;
                syutsugen_pos[65] = new Vector3(0, 5, ENEMY_INIT_Z);
                syutsugen_time[66] = 88.0f;
                syutsugen_mons[66] = 10023;
                sub_command[66] = 0;
                syutsugen_pos[66] = new Vector3(0, 0, ENEMY_INIT_Z);
                syutsugen_time[67] = 88.5f;
                syutsugen_mons[67] = 10023;
                sub_command[67] = 0;
                syutsugen_pos[67] = new Vector3(0, 5, ENEMY_INIT_Z);

                // Code 98 at 94.0 and code 100 at 99.0 take the last two indexes, so this stage
                // writes no filler. Another entry would need index 70 and arrays of at least 71
                // elements.
                syutsugen_time[68] = 94.0f;
                syutsugen_mons[68] = 98;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(0, 0, ENEMY_INIT_Z);
                syutsugen_time[69] = 99.0f;
                syutsugen_mons[69] = 100;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(0, 0, ENEMY_INIT_Z);
            }
            else if( stage == 5 )
            //こぶねライン
            {
                sky = new BasicModel("/Application/sora5.mdx");
                // Stage 5 shares sora5 with stage 2.
                floor = new BasicModel("/Application/floor1.mdx"); 
                // mons10 and mons12 stay in slots 2 and 3 as in stage 4. mons8 moves from slot 0
                // to slot 1, and mons6 takes slot 0.
                mons1[0] = new BasicModel("/Application/mons6.mdx");
                mons1[1] = new BasicModel("/Application/mons8.mdx");
                mons1[2] = new BasicModel("/Application/mons10.mdx");
                mons1[3] = new BasicModel("/Application/mons12.mdx");
                // (2, 6) matches quartz2 and quartz6 below.
                SetTripicData(2, 6);
                // Stage 9 loads the same two walls into the same fields and makes the same
                // SetTripicData(2, 6) call.
                kabe1 = new BasicModel("/Application/quartz2.mdx");
                kabe2 = new BasicModel("/Application/quartz6.mdx");
                scrollspeed = 250.0f; //最も速く 250.0f
                //こぶねライン 

                syutsugen_time[0] = 4.0f;
                syutsugen_mons[0] = 32;
                sub_command[0] = 0;
                // The five code-32 entries at 4.0 all start at x = -200 with literal z values. An
                // upper row at y 4 sits at z 9, 0 and -9, and a lower row at y 0 sits at z 5 and
                // -5. Only the lower two have sub_command 1.
                syutsugen_pos[0] = new Vector3(-200, 4, 9);
 
                syutsugen_time[1] = 4.0f;
                syutsugen_mons[1] = 32;
                sub_command[1] = 0;
                syutsugen_pos[1] = new Vector3(-200, 4, 0);

                syutsugen_time[2] = 4.0f;
                syutsugen_mons[2] = 32;
                sub_command[2] = 0;
                syutsugen_pos[2] = new Vector3(-200, 4, -9);
 
                syutsugen_time[3] = 4.0f;
                syutsugen_mons[3] = 32;
                sub_command[3] = 1;
                syutsugen_pos[3] = new Vector3(-200, 0, 5);

                syutsugen_time[4] = 4.0f;
                syutsugen_mons[4] = 32;
                sub_command[4] = 1;
                syutsugen_pos[4] = new Vector3(-200, 0, -5);
 
                // Index 5 is a single 10044 from x = -40. It comes four time steps after the
                // opening code 32 group and one step before code 34 first appears.
                syutsugen_time[5] = 8.0f;
                syutsugen_mons[5] = 10044;
                sub_command[5] = 2;
                syutsugen_pos[5] = new Vector3(-40, 4, ENEMY_INIT_Z);
 
                // Indexes 6 to 9 are four code 34 entries from x = -200, in two pairs one time
                // step apart. In each pair one entry has sub_command 1 and the other 0, and the
                // second pair sits higher at y 5.
                syutsugen_time[6] = 9.0f;
                syutsugen_mons[6] = 34;
                sub_command[6] = 0;
                syutsugen_pos[6] = new Vector3(-200, 2.5f, 5);

                syutsugen_time[7] = 9.0f;
                syutsugen_mons[7] = 34;
                sub_command[7] = 1;
                syutsugen_pos[7] = new Vector3(-200, 2.5f, -5);
 
                syutsugen_time[8] = 10.0f;
                syutsugen_mons[8] = 34;
                sub_command[8] = 1;
                syutsugen_pos[8] = new Vector3(-200, 5, 10);
                syutsugen_time[9] = 10.0f;
                syutsugen_mons[9] = 34;
                sub_command[9] = 0;
                // ENEMY_INIT_Z / 40.0f is one fortieth of the start depth, computed in float
                // because the divisor is a float literal.
                syutsugen_pos[9] = new Vector3(-200, 5, ENEMY_INIT_Z / 40.0f);

                syutsugen_time[10] = 15.0f;
                syutsugen_mons[10] = 10013;
                sub_command[10] = 0;
                // Codes 10013 and 10014 alternate from x = -30 and x = 30 at y = 18, three time
                // units apart from 15.0 to 24.0.
                syutsugen_pos[10] = new Vector3(-30, 18, ENEMY_INIT_Z);
 
                syutsugen_time[11] = 18.0f;
                syutsugen_mons[11] = 10014;
                sub_command[11] = 0;
                syutsugen_pos[11] = new Vector3(30, 18, ENEMY_INIT_Z);

                syutsugen_time[12] = 21.0f;
                syutsugen_mons[12] = 10013;
                sub_command[12] = 0;
                syutsugen_pos[12] = new Vector3(-30, 18, ENEMY_INIT_Z);
 
                syutsugen_time[13] = 24.0f;
                syutsugen_mons[13] = 10014;
                sub_command[13] = 0;
                syutsugen_pos[13] = new Vector3(30, 18, ENEMY_INIT_Z);

                // Indexes 14 to 17 place four code 12 entries at y 2: first at the centre, then
                // left and right together, then at the centre again. The right entry and the last
                // centre entry carry sub_command 1.
                syutsugen_time[14] = 30.0f;
                syutsugen_mons[14] = 12;
                sub_command[14] = 0;
                syutsugen_pos[14] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[15] = 31.0f;
                syutsugen_mons[15] = 12;
                sub_command[15] = 0;
                syutsugen_pos[15] = new Vector3(0 + (-6.5f), 2, ENEMY_INIT_Z);
 
                syutsugen_time[16] = 31.0f;
                syutsugen_mons[16] = 12;
                sub_command[16] = 1;
                syutsugen_pos[16] = new Vector3(0 + (6.5f), 2, ENEMY_INIT_Z);

                syutsugen_time[17] = 32.0f;
                syutsugen_mons[17] = 12;
                sub_command[17] = 1;
                syutsugen_pos[17] = new Vector3(0 + (0), 2, ENEMY_INIT_Z);
 
                // Indexes 18 to 22 start code 34 from x = -200, one time step apart. The first is
                // at z = 5 and the rest are at z = 0.
                syutsugen_time[18] = 37.0f;
                syutsugen_mons[18] = 34;
                sub_command[18] = 0;
                syutsugen_pos[18] = new Vector3(-200, 2, 5);

                syutsugen_time[19] = 38.0f;
                syutsugen_mons[19] = 34;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(-200, 2, 0);
 
                syutsugen_time[20] = 39.0f;
                syutsugen_mons[20] = 34;
                sub_command[20] = 0;
                // Entries 19 to 21 repeat the start (-200, 2, 0) one time unit apart. Entry 22 at
                // 41.0 then starts at y = -10.
                syutsugen_pos[20] = new Vector3(-200, 2, 0);
 
                syutsugen_time[21] = 40.0f;
                syutsugen_mons[21] = 34;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(-200, 2, 0);

                syutsugen_time[22] = 41.0f;
                syutsugen_mons[22] = 34;
                sub_command[22] = 0;
                syutsugen_pos[22] = new Vector3(-200, -10, 0);

                // Indexes 23 to 26 bring code 35 from x = 200 in two pairs one time step apart.
                // The first pair is at z ±5 and y 1.5, the second at z ±10 and y 4.5, and one
                // entry of each pair has sub_command 1.
                syutsugen_time[23] = 45.0f;
                syutsugen_mons[23] = 35;
                sub_command[23] = 0;
                syutsugen_pos[23] = new Vector3(200, 1.5f, 5);

                syutsugen_time[24] = 45.0f;
                syutsugen_mons[24] = 35;
                sub_command[24] = 1;
                syutsugen_pos[24] = new Vector3(200, 1.5f, -5);

                syutsugen_time[25] = 46.0f;
                syutsugen_mons[25] = 35;
                sub_command[25] = 1;
                // Entry 25 starts at z = 10, as the side entrants in stage 4 do.
                syutsugen_pos[25] = new Vector3(200, 4.5f, 10);
 
                syutsugen_time[26] = 46.0f;
                syutsugen_mons[26] = 35;
                sub_command[26] = 0;
                syutsugen_pos[26] = new Vector3(200, 4.5f, -10);
 
                // Index 27, code 99, and index 28, a centred 10008, both have time 51.0.
                syutsugen_time[27] = 51.0f;
                syutsugen_mons[27] = 99;
                sub_command[27] = 0;
                syutsugen_pos[27] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[28] = 51.0f;
                syutsugen_mons[28] = 10008;
                sub_command[28] = 0;
                syutsugen_pos[28] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                // Indexes 29 to 33 are five code 12 entries at (0, 3), spaced 0.5 apart from 52.0
                // to 54.0.
                syutsugen_time[29] = 52f;
                syutsugen_mons[29] = 12;
                sub_command[29] = 0;
                syutsugen_pos[29] = new Vector3(0, 3, ENEMY_INIT_Z);
                syutsugen_time[30] = 52.5f;
                syutsugen_mons[30] = 12;
                sub_command[30] = 0;
                syutsugen_pos[30] = new Vector3(0, 3, ENEMY_INIT_Z); 

                syutsugen_time[31] = 53.0f;
                syutsugen_mons[31] = 12;
                sub_command[31] = 0;
                syutsugen_pos[31] = new Vector3(0, 3, ENEMY_INIT_Z);
                syutsugen_time[32] = 53.5f;
                syutsugen_mons[32] = 12;
                sub_command[32] = 0;
                syutsugen_pos[32] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[33] = 54.0f;
                syutsugen_mons[33] = 12;
                sub_command[33] = 0;
                syutsugen_pos[33] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[34] = 57.0f;
                syutsugen_mons[34] = 10008;
                sub_command[34] = 0;
                syutsugen_pos[34] = new Vector3(0 + 0, 1, ENEMY_INIT_Z);
 
                // Indexes 35 to 42 alternate pairs one time step apart from 59.0 to 62.0. Codes 13
                // and 14 start from (-30, 18) and (30, 18), and codes 10 and 11 start from (-50,
                // 15) and (50, 15).
                syutsugen_time[35] = 59.0f;
                syutsugen_mons[35] = 13;
                sub_command[35] = 0;
                syutsugen_pos[35] = new Vector3(-30, 18, ENEMY_INIT_Z);

                syutsugen_time[36] = 59.0f;
                syutsugen_mons[36] = 14;
                sub_command[36] = 0;
                syutsugen_pos[36] = new Vector3(30, 18, ENEMY_INIT_Z);

                syutsugen_time[37] = 60.0f;
                syutsugen_mons[37] = 10;
                sub_command[37] = 0;
                syutsugen_pos[37] = new Vector3(-50, 15, ENEMY_INIT_Z);

                syutsugen_time[38] = 60.0f;
                syutsugen_mons[38] = 11;
                sub_command[38] = 0;
                syutsugen_pos[38] = new Vector3(50, 15, ENEMY_INIT_Z);

                syutsugen_time[39] = 61.0f;
                syutsugen_mons[39] = 13;
                sub_command[39] = 0;
                syutsugen_pos[39] = new Vector3(-30, 18, ENEMY_INIT_Z);
                syutsugen_time[40] = 61.0f;
                syutsugen_mons[40] = 14;
                sub_command[40] = 0;
                syutsugen_pos[40] = new Vector3(30, 18, ENEMY_INIT_Z);

                syutsugen_time[41] = 62.0f;
                syutsugen_mons[41] = 10;
                sub_command[41] = 0;
                syutsugen_pos[41] = new Vector3(-50, 15, ENEMY_INIT_Z); 
                syutsugen_time[42] = 62.0f;
                syutsugen_mons[42] = 11;
                sub_command[42] = 0;
                syutsugen_pos[42] = new Vector3(50, 15, ENEMY_INIT_Z);

                // Indexes 43 to 45 all have time 64.0. They are a 10008 pair at x ±5 and the code
                // 97 entry.
                syutsugen_time[43] = 64.0f;
                syutsugen_mons[43] = 10008;
                sub_command[43] = 0;
                syutsugen_pos[43] = new Vector3(0 + 5, 2, ENEMY_INIT_Z);
 
                syutsugen_time[44] = 64.0f;
                syutsugen_mons[44] = 10008;
                sub_command[44] = 0;
                syutsugen_pos[44] = new Vector3(0 + -5, 2, ENEMY_INIT_Z);

                syutsugen_time[45] = 64.0f;
                syutsugen_mons[45] = 97;
                // Unlike the 97 entries of the other stages, this one carries sub_command 2 and
                // starts at x = -30.
                sub_command[45] = 2;
                syutsugen_pos[45] = new Vector3(-30, 3, ENEMY_INIT_Z);

                // Indexes 46 to 49 repeat the code 35 pairs from indexes 23 to 26 with the same
                // positions and sub_command values, 24 time steps later: 45.0 becomes 69.0 and
                // 46.0 becomes 70.0.
                syutsugen_time[46] = 69.0f;
                syutsugen_mons[46] = 35;
                sub_command[46] = 0;
                syutsugen_pos[46] = new Vector3(200, 1.5f, 5);
 
                syutsugen_time[47] = 69.0f;
                syutsugen_mons[47] = 35;
                sub_command[47] = 1;
                syutsugen_pos[47] = new Vector3(200, 1.5f, -5);
 
                syutsugen_time[48] = 70.0f;
                syutsugen_mons[48] = 35;
                sub_command[48] = 1;
                syutsugen_pos[48] = new Vector3(200, 4.5f, 10);

                syutsugen_time[49] = 70.0f;
                syutsugen_mons[49] = 35;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(200, 4.5f, -10);
 
                syutsugen_time[50] = 71.0f;
                syutsugen_mons[50] = 33;
                sub_command[50] = 1;
                // Entries 50 to 54 mirror the opening code 32 group from x = 200 with code 33: an
                // upper row at z 9, 0 and -9 and a lower row at z 5 and -5. This time the upper
                // three have sub_command 1.
                syutsugen_pos[50] = new Vector3(200, 5, 9);
 
                syutsugen_time[51] = 71.0f;
                syutsugen_mons[51] = 33;
                sub_command[51] = 1;
                syutsugen_pos[51] = new Vector3(200, 5, 0);
 
                syutsugen_time[52] = 71.0f;
                syutsugen_mons[52] = 33;
                sub_command[52] = 1;
                syutsugen_pos[52] = new Vector3(200, 5, -9);
 
                syutsugen_time[53] = 71.0f;
                syutsugen_mons[53] = 33;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(200, 0, 5);
 
                syutsugen_time[54] = 71.0f;
                syutsugen_mons[54] = 33;
                sub_command[54] = 0;
                syutsugen_pos[54] = new Vector3(200, 0, -5);
 
                syutsugen_time[55] = 73.0f;
                // Code 35 starts five times from (200, 2, 0), half a time unit apart from 73.0 to
                // 75.0.
                syutsugen_mons[55] = 35;
                sub_command[55] = 0;
                syutsugen_pos[55] = new Vector3(200, 2, 0);
 
                syutsugen_time[56] = 73.5f;
                syutsugen_mons[56] = 35;
                sub_command[56] = 0;
                syutsugen_pos[56] = new Vector3(200, 2, 0);
 
                syutsugen_time[57] = 74.0f;
                syutsugen_mons[57] = 35;
                sub_command[57] = 0;
                syutsugen_pos[57] = new Vector3(200, 2, 0);
                syutsugen_time[58] = 74.5f;
                syutsugen_mons[58] = 35;
                sub_command[58] = 0;
                syutsugen_pos[58] = new Vector3(200, 2, 0);

                syutsugen_time[59] = 75.0f;
                syutsugen_mons[59] = 35;
                sub_command[59] = 0;
                syutsugen_pos[59] = new Vector3(200, 2, 0);

                // Code 99 at 79.0 has the same time as a 10013 entry. As at indexes 10 to 13,
                // 10013 and 10014 come from x = -30 and x = 30, this time two steps apart.
                syutsugen_time[60] = 79.0f;
                syutsugen_mons[60] = 99;
                sub_command[60] = 0;
                syutsugen_pos[60] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[61] = 79.0f;
                syutsugen_mons[61] = 10013;
                sub_command[61] = 0;
                syutsugen_pos[61] = new Vector3(-30, 18, ENEMY_INIT_Z);
                syutsugen_time[62] = 81.0f;
                syutsugen_mons[62] = 10014;
                sub_command[62] = 0;
                syutsugen_pos[62] = new Vector3(30, 18, ENEMY_INIT_Z);
 
                // Indexes 63 and 64 are a 10008 pair at x ±6 and y 1, both at 84.0.
                syutsugen_time[63] = 84.0f;
                syutsugen_mons[63] = 10008;
                sub_command[63] = 0;
                syutsugen_pos[63] = new Vector3(0 + 6, 1, ENEMY_INIT_Z);
 
                syutsugen_time[64] = 84.0f;
                syutsugen_mons[64] = 10008;
                sub_command[64] = 0;
                syutsugen_pos[64] = new Vector3(0 + -6, 1, ENEMY_INIT_Z);
 
                // Indexes 65 and 66 bring 10006 from the left and then 10007 from the right, three
                // time steps apart, both with sub_command 20 and y 2.
                syutsugen_time[65] = 88.0f;
                syutsugen_mons[65] = 10006;
                sub_command[65] = 20;
                syutsugen_pos[65] = new Vector3(-70, 2, ENEMY_INIT_Z);

                syutsugen_time[66] = 91.0f;
                syutsugen_mons[66] = 10007;
                sub_command[66] = 20;
                syutsugen_pos[66] = new Vector3(70, 2, ENEMY_INIT_Z);
 
                // Code 98 starts at y = 5 here, and code 100 follows at the origin 5.0 later.
                syutsugen_time[67] = 97.0f;
                syutsugen_mons[67] = 98;
                sub_command[67] = 0;
                syutsugen_pos[67] = new Vector3(0, 5, ENEMY_INIT_Z);

                syutsugen_time[68] = 102.0f;
                syutsugen_mons[68] = 100;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(0, 0, ENEMY_INIT_Z);
                // Only index 69 is filler in this stage. Its time is 110.0, like the filler in
                // stages 1 and 2.
                syutsugen_time[69] = 110.0f;
                syutsugen_mons[69] = 0;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(-70, 0, ENEMY_INIT_Z);
            }
            else if( stage == 6 )
            //いろはライン
            {
                // Only this stage loads sora2 and floor7.
                sky = new BasicModel("/Application/sora2.mdx");
                floor = new BasicModel("/Application/floor7.mdx"); 
                // Slots 0 to 3 hold mons2, mons6, mons8 and mons10, the same four files that stage
                // 7 loads in the same order.
                mons1[0] = new BasicModel("/Application/mons2.mdx");
                mons1[1] = new BasicModel("/Application/mons6.mdx");
                mons1[2] = new BasicModel("/Application/mons8.mdx");
                mons1[3] = new BasicModel("/Application/mons10.mdx");
                // (10, 4) matches quartz10 and quartz4 below.
                SetTripicData(10, 4);
                kabe1 = new BasicModel("/Application/quartz10.mdx");
                kabe2 = new BasicModel("/Application/quartz4.mdx");
                scrollspeed = 200.0f; //かなり速く 200.0f
                //いろはライン 

                syutsugen_time[0] = 4.0f;
                // Code 36 entries start at x = 0, and only y changes between them.
                syutsugen_mons[0] = 36;
                sub_command[0] = 0;
                syutsugen_pos[0] = new Vector3(0, 4, ENEMY_INIT_Z);
 
                // Code 36 comes in pairs two time steps apart here and again at 26.0. In both
                // pairs the second entry carries sub_command 1 and starts lower: y 4 then 1, and y
                // 5 then 2.
                syutsugen_time[1] = 6.0f;
                syutsugen_mons[1] = 36;
                sub_command[1] = 1;
                syutsugen_pos[1] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[2] = 11.0f;
                syutsugen_mons[2] = 33;
                sub_command[2] = 0;
                // The four code-33 entries at 11.0 form the corners of a square: y 5 and 1 at z 7
                // and -7. Entries 22 to 25 repeat the square at 39.0.
                syutsugen_pos[2] = new Vector3(200, 5, 7);
 
                syutsugen_time[3] = 11.0f;
                syutsugen_mons[3] = 33;
                sub_command[3] = 0;
                syutsugen_pos[3] = new Vector3(200, 5, -7);
 
                syutsugen_time[4] = 11.0f;
                syutsugen_mons[4] = 33;
                sub_command[4] = 0;
                syutsugen_pos[4] = new Vector3(200, 1, -7);
 
                syutsugen_time[5] = 11.0f;
                syutsugen_mons[5] = 33;
                sub_command[5] = 0;
                syutsugen_pos[5] = new Vector3(200, 1, 7);

                // Index 6 is a single 10013 from (-30, 18). Two time steps later index 7 brings
                // code 99 from the origin.
                syutsugen_time[6] = 13.0f;
                syutsugen_mons[6] = 10013;
                sub_command[6] = 0;
                syutsugen_pos[6] = new Vector3(-30, 18, ENEMY_INIT_Z);

                syutsugen_time[7] = 15.0f;
                syutsugen_mons[7] = 99;
                sub_command[7] = 0;
                syutsugen_pos[7] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                // Indexes 8 and 9 are a 10008 pair at x ±6.5 and y 4. Later pairs at 55.0, 76.0
                // and 83.0 use y 1.5, 3 and 3.
                syutsugen_time[8] = 16.0f;
                syutsugen_mons[8] = 10008;
                sub_command[8] = 0;
                syutsugen_pos[8] = new Vector3(0 + 6.5f , 4, ENEMY_INIT_Z);
                syutsugen_time[9] = 16.0f;
                syutsugen_mons[9] = 10008;
                sub_command[9] = 0;
                syutsugen_pos[9] = new Vector3(0 + -6.5f , 4, ENEMY_INIT_Z);
 
                syutsugen_time[10] = 20.0f;
                syutsugen_mons[10] = 12;
                sub_command[10] = 0;
                // Five code-12 entries share one start, spaced 0.3 apart: 20.0, 20.3, 20.6, 20.9,
                // 21.2.
                syutsugen_pos[10] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[11] = 20.3f;
                syutsugen_mons[11] = 12;
                sub_command[11] = 0;
                syutsugen_pos[11] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[12] = 20.6f;
                syutsugen_mons[12] = 12;
                sub_command[12] = 0;
                syutsugen_pos[12] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[13] = 20.9f;
                syutsugen_mons[13] = 12;
                sub_command[13] = 0;
                syutsugen_pos[13] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[14] = 21.2f;
                syutsugen_mons[14] = 12;
                sub_command[14] = 0;
                syutsugen_pos[14] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);

                // Code 97 appears three times in this stage, at 22.0, 58.0 and 84.0, each from a
                // different start: the origin, then (30, 18), then (200, 2, 0).
                syutsugen_time[15] = 22.0f;
                syutsugen_mons[15] = 97;
                sub_command[15] = 0;
                syutsugen_pos[15] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[16] = 26.0f;
                syutsugen_mons[16] = 36;
                sub_command[16] = 0;
                syutsugen_pos[16] = new Vector3(0, 5, ENEMY_INIT_Z);

                syutsugen_time[17] = 28.0f;
                syutsugen_mons[17] = 36;
                sub_command[17] = 1;
                syutsugen_pos[17] = new Vector3(0, 2, ENEMY_INIT_Z);

                syutsugen_time[18] = 33.0f;
                syutsugen_mons[18] = 34;
                sub_command[18] = 1;
                // The four code-34 entries at 33.0 start at x = -200 with z ±6 at y 5 and z ±8 at
                // y 1. Sub_command alternates 1 and 0.
                syutsugen_pos[18] = new Vector3(-200, 5, 6);
         
                syutsugen_time[19] = 33.0f;
                syutsugen_mons[19] = 34;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(-200, 5, -6);
 
                syutsugen_time[20] = 33.0f;
                syutsugen_mons[20] = 34;
                sub_command[20] = 1;
                syutsugen_pos[20] = new Vector3(-200, 1, -8);

                syutsugen_time[21] = 33.0f;
                syutsugen_mons[21] = 34;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(-200, 1, 8);

                syutsugen_time[22] = 39.0f;
                syutsugen_mons[22] = 33;
                sub_command[22] = 0;
                syutsugen_pos[22] = new Vector3(200, 5, 7);

                syutsugen_time[23] = 39.0f;
                syutsugen_mons[23] = 33;
                sub_command[23] = 0;
                syutsugen_pos[23] = new Vector3(200, 5, -7);

                syutsugen_time[24] = 39.0f;
                syutsugen_mons[24] = 33;
                sub_command[24] = 0;
                syutsugen_pos[24] = new Vector3(200, 1, -7);
 
                syutsugen_time[25] = 39.0f;
                syutsugen_mons[25] = 33;
                sub_command[25] = 0;
                syutsugen_pos[25] = new Vector3(200, 1, 7);
 
                syutsugen_time[26] = 41.0f;
                syutsugen_mons[26] = 35;
                sub_command[26] = 1;
                // Code 35 pairs at z ±6.5 and ±8 one time unit apart are followed by a single
                // entry at z = 0. The same five-entry group returns at 69.0.
                syutsugen_pos[26] = new Vector3(200, 1, 6.5f);

                syutsugen_time[27] = 41.0f;
                syutsugen_mons[27] = 35;
                sub_command[27] = 0;
                syutsugen_pos[27] = new Vector3(200, 1, -6.5f);

                syutsugen_time[28] = 42.0f;
                syutsugen_mons[28] = 35;
                sub_command[28] = 1;
                syutsugen_pos[28] = new Vector3(200, 5, 8);
 
                syutsugen_time[29] = 42.0f;
                syutsugen_mons[29] = 35;
                sub_command[29] = 0;
                syutsugen_pos[29] = new Vector3(200, 5, -8);

                syutsugen_time[30] = 43.0f;
                syutsugen_mons[30] = 35;
                sub_command[30] = 0;
                syutsugen_pos[30] = new Vector3(200, 2.5f, 0);
 
                // Code 99 at 47.0 is the second of three in this stage. The third, at 75.0, starts
                // at (200, 4.5, -10) with a literal z.
                syutsugen_time[31] = 47.0f;
                syutsugen_mons[31] = 99;
                sub_command[31] = 0;
                syutsugen_pos[31] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[32] = 49.0f;
                syutsugen_mons[32] = 36;
                sub_command[32] = 0;
                syutsugen_pos[32] = new Vector3(0, 3, ENEMY_INIT_Z);
                // Code 36 and code 12 entries are paired at 49.0, 49.5 and 51.0. The code 12
                // entries all start at y = 3, while the code 36 entries step y 3, 1, 6.
                syutsugen_time[33] = 49.0f;
                syutsugen_mons[33] = 12;
                sub_command[33] = 0;
                syutsugen_pos[33] = new Vector3(0 , 3, ENEMY_INIT_Z);
 
                syutsugen_time[34] = 49.5f;
                syutsugen_mons[34] = 36;
                sub_command[34] = 1;
                syutsugen_pos[34] = new Vector3(0, 1, ENEMY_INIT_Z);
                syutsugen_time[35] = 49.5f;
                syutsugen_mons[35] = 12;
                sub_command[35] = 0;
                syutsugen_pos[35] = new Vector3(0 , 3, ENEMY_INIT_Z);
 
                syutsugen_time[36] = 51.0f;
                syutsugen_mons[36] = 36;
                sub_command[36] = 0;
                syutsugen_pos[36] = new Vector3(0, 6, ENEMY_INIT_Z);
                syutsugen_time[37] = 51.0f;
                syutsugen_mons[37] = 12;
                sub_command[37] = 0;
                syutsugen_pos[37] = new Vector3(0 , 3, ENEMY_INIT_Z);
 
                // Indexes 38 and 39 are a 10008 pair at x ±6.5 and y 1.5.
                syutsugen_time[38] = 55.0f;
                syutsugen_mons[38] = 10008;
                sub_command[38] = 0;
                syutsugen_pos[38] = new Vector3(0 + 6.5f , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[39] = 55.0f;
                syutsugen_mons[39] = 10008;
                sub_command[39] = 0;
                syutsugen_pos[39] = new Vector3(0 + -6.5f , 1.5f, ENEMY_INIT_Z);
 
                syutsugen_time[40] = 58.0f;
                syutsugen_mons[40] = 97;
                sub_command[40] = 0;
                syutsugen_pos[40] = new Vector3(30, 18, ENEMY_INIT_Z);
 
                // Indexes 41 to 43 move code 36 up through y 1, 3 and 6, two time steps apart, all
                // with sub_command 0.
                syutsugen_time[41] = 60.0f;
                syutsugen_mons[41] = 36;
                sub_command[41] = 0;
                syutsugen_pos[41] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[42] = 62.0f;
                syutsugen_mons[42] = 36;
                sub_command[42] = 0;
                syutsugen_pos[42] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[43] = 64.0f;
                syutsugen_mons[43] = 36;
                sub_command[43] = 0;
                syutsugen_pos[43] = new Vector3(0, 6, ENEMY_INIT_Z);

                syutsugen_time[44] = 69.0f;
                syutsugen_mons[44] = 35;
                sub_command[44] = 1;
                syutsugen_pos[44] = new Vector3(200, 1, 6.5f);

                syutsugen_time[45] = 69.0f;
                syutsugen_mons[45] = 35;
                sub_command[45] = 0;
                syutsugen_pos[45] = new Vector3(200, 1, -6.5f);

                syutsugen_time[46] = 70.0f;
                syutsugen_mons[46] = 35;
                sub_command[46] = 1;
                syutsugen_pos[46] = new Vector3(200, 5, 8);

                syutsugen_time[47] = 70.0f;
                syutsugen_mons[47] = 35;
                sub_command[47] = 0;
                syutsugen_pos[47] = new Vector3(200, 5, -8);

                syutsugen_time[48] = 71.0f;
                syutsugen_mons[48] = 35;
                sub_command[48] = 0;
                syutsugen_pos[48] = new Vector3(200, 2.5f, 0);

                syutsugen_time[49] = 75.0f;
                syutsugen_mons[49] = 99;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(200, 4.5f, -10);

                // From 75.0 to 83.0 this stage interleaves several groups: 10013 from the left,
                // 10014 from the right, 10008 pairs at ±6.5, and the 10006 and 10007 side entrants
                // with sub_command 20.
                syutsugen_time[50] = 75.0f;
                syutsugen_mons[50] = 10013;
                sub_command[50] = 0;
                syutsugen_pos[50] = new Vector3(-30, 18, ENEMY_INIT_Z);

                syutsugen_time[51] = 76.0f;
                syutsugen_mons[51] = 10008;
                sub_command[51] = 0;
                syutsugen_pos[51] = new Vector3(0 + 6.5f , 3, ENEMY_INIT_Z);
                syutsugen_time[52] = 76.0f;
                syutsugen_mons[52] = 10008;
                sub_command[52] = 0;
                syutsugen_pos[52] = new Vector3(0 + -6.5f , 3, ENEMY_INIT_Z);

                syutsugen_time[53] = 77.0f;
                syutsugen_mons[53] = 10014;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(30, 18, ENEMY_INIT_Z);
                syutsugen_time[54] = 77.0f;
                syutsugen_mons[54] = 10006;
                sub_command[54] = 20;
                syutsugen_pos[54] = new Vector3(-70, 1, ENEMY_INIT_Z);

                syutsugen_time[55] = 80.0f;
                syutsugen_mons[55] = 10013;
                sub_command[55] = 0;
                syutsugen_pos[55] = new Vector3(-30, 18, ENEMY_INIT_Z);
                syutsugen_time[56] = 80.0f;
                syutsugen_mons[56] = 10007;
                sub_command[56] = 20;
                syutsugen_pos[56] = new Vector3(70, 2, ENEMY_INIT_Z);

                syutsugen_time[57] = 83.0f;
                syutsugen_mons[57] = 10008;
                sub_command[57] = 0;
                syutsugen_pos[57] = new Vector3(0 + 6.5f , 3, ENEMY_INIT_Z);
                syutsugen_time[58] = 83.0f;
                syutsugen_mons[58] = 10008;
                sub_command[58] = 0;
                syutsugen_pos[58] = new Vector3(0 + -6.5f , 3, ENEMY_INIT_Z);

                syutsugen_time[59] = 84.0f;
                syutsugen_mons[59] = 97;
                sub_command[59] = 0;
                syutsugen_pos[59] = new Vector3(200, 2, 0); 

                // Indexes 60 to 64 send code 35 from x = 200 one at a time, one time step apart,
                // at z 6, -6, 8, -8 and then 0. Only the two entries with positive z carry
                // sub_command 1.
                syutsugen_time[60] = 88.0f;
                syutsugen_mons[60] = 35;
                sub_command[60] = 1;
                syutsugen_pos[60] = new Vector3(200, 1, 6);

                syutsugen_time[61] = 89.0f;
                syutsugen_mons[61] = 35;
                sub_command[61] = 0;
                syutsugen_pos[61] = new Vector3(200, 1, -6);

                syutsugen_time[62] = 90.0f;
                syutsugen_mons[62] = 35;
                sub_command[62] = 1;
                syutsugen_pos[62] = new Vector3(200, 3, 8);

                syutsugen_time[63] = 91.0f;
                syutsugen_mons[63] = 35;
                sub_command[63] = 0;
                syutsugen_pos[63] = new Vector3(200, 3, -8);

                syutsugen_time[64] = 92.0f;
                syutsugen_mons[64] = 35;
                sub_command[64] = 0;
                syutsugen_pos[64] = new Vector3(200, 1, 0);

                // Indexes 65 to 67 are three code 32 entries from x = -200, all at 97.0. Two are
                // high at y 5 and z ±8 with sub_command 1, and one is low at the centre with 0.
                syutsugen_time[65] = 97.0f;
                syutsugen_mons[65] = 32;
                sub_command[65] = 1;
                syutsugen_pos[65] = new Vector3(-200, 5, 8);

                syutsugen_time[66] = 97.0f;
                syutsugen_mons[66] = 32;
                sub_command[66] = 0;
                syutsugen_pos[66] = new Vector3(-200, 1, 0);

                syutsugen_time[67] = 97.0f;
                syutsugen_mons[67] = 32;
                sub_command[67] = 1;
                syutsugen_pos[67] = new Vector3(-200, 5, -8);

                // As in stage 4, code 98 at 103.0 and code 100 at 108.0 take the last two indexes,
                // so this stage has no filler.
                syutsugen_time[68] = 103.0f;
                syutsugen_mons[68] = 98;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[69] = 108.0f;
                syutsugen_mons[69] = 100;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(0, 0, ENEMY_INIT_Z);
            }

            // Plain if rather than else if. Only one block can match because stage holds a single
            // value here.
            if( stage == 7 )
            //けいりんライン
            {
                // sora3 matches stage 3 and the four mons1 files match stage 6. Only this stage
                // loads floor6 and quartz9.
                sky = new BasicModel("/Application/sora3.mdx");
                floor = new BasicModel("/Application/floor6.mdx"); 
                mons1[0] = new BasicModel("/Application/mons2.mdx");
                mons1[1] = new BasicModel("/Application/mons6.mdx");
                mons1[2] = new BasicModel("/Application/mons8.mdx");
                mons1[3] = new BasicModel("/Application/mons10.mdx");
                // (9, 8) matches quartz9 and quartz8 below.
                SetTripicData(9, 8);
                kabe1 = new BasicModel("/Application/quartz9.mdx");
                kabe2 = new BasicModel("/Application/quartz8.mdx");
                // Only stages 8 and 9 are faster, at 350.
                scrollspeed = 300.0f; //最も速く 300.0f
                //けいりんライン 

                syutsugen_time[0] = 4.0f;
                // Indexes 0 to 2 are code 36 at x = 0, two time steps apart, at y 5, 1 and 3.
                // Indexes 22 to 24 reuse these heights in the order 1, 5, 3 with sub_command 1,
                // and indexes 35 to 37 use 1, 3, 5 with 0.
                syutsugen_mons[0] = 36;
                sub_command[0] = 0;
                syutsugen_pos[0] = new Vector3(0 + 0, 5, ENEMY_INIT_Z);

                syutsugen_time[1] = 6.0f;
                syutsugen_mons[1] = 36;
                sub_command[1] = 0;
                syutsugen_pos[1] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[2] = 8.0f;
                syutsugen_mons[2] = 36;
                sub_command[2] = 0;
                syutsugen_pos[2] = new Vector3(0 + 0, 3, ENEMY_INIT_Z);  

                syutsugen_time[3] = 10.0f;
                syutsugen_mons[3] = 99;
                sub_command[3] = 0;
                syutsugen_pos[3] = new Vector3(0, 0, ENEMY_INIT_Z);  

                syutsugen_time[4] = 13.0f;
                syutsugen_mons[4] = 12;
                sub_command[4] = 0;
                // Five code-12 entries are spaced 0.3 apart from 13.0 to 14.2. Entries 10 to 14
                // repeat the spacing from 20.0 with sub_command 1 on every entry, and entries 43
                // to 47 repeat it from 65.0 with 0.
                syutsugen_pos[4] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[5] = 13.3f;
                syutsugen_mons[5] = 12;
                sub_command[5] = 0;
                syutsugen_pos[5] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[6] = 13.6f;
                syutsugen_mons[6] = 12;
                sub_command[6] = 0;
                syutsugen_pos[6] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[7] = 13.9f;
                syutsugen_mons[7] = 12;
                sub_command[7] = 0;
                syutsugen_pos[7] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[8] = 14.2f;
                syutsugen_mons[8] = 12;
                sub_command[8] = 0;
                syutsugen_pos[8] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);

                // Index 9 is a single centred 10008 at y 3, placed between the two code 12 bursts.
                syutsugen_time[9] = 16.0f;
                syutsugen_mons[9] = 10008;
                sub_command[9] = 0;
                syutsugen_pos[9] = new Vector3(0 , 3, ENEMY_INIT_Z);

                syutsugen_time[10] = 20.0f;
                syutsugen_mons[10] = 12;
                sub_command[10] = 1;
                syutsugen_pos[10] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[11] = 20.3f;
                syutsugen_mons[11] = 12;
                sub_command[11] = 1;
                syutsugen_pos[11] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[12] = 20.6f;
                syutsugen_mons[12] = 12;
                sub_command[12] = 1;
                syutsugen_pos[12] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[13] = 20.9f;
                syutsugen_mons[13] = 12;
                sub_command[13] = 1;
                syutsugen_pos[13] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[14] = 21.2f;
                syutsugen_mons[14] = 12;
                sub_command[14] = 1;
                syutsugen_pos[14] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);

                // Indexes 15 to 18 all start at 24.0: a 10008 pair at ±6.5, 10014 from (30, 18),
                // and 10006 from (-70, 2) with sub_command 20. Three time steps later, indexes 19
                // and 20 add 10013 and 10007 on the opposite sides. The same side pattern returns
                // at 59.0 and 62.0 and again at 94.0 and 97.0, without the 10008 pair.
                syutsugen_time[15] = 24.0f;
                syutsugen_mons[15] = 10008;
                sub_command[15] = 0;
                syutsugen_pos[15] = new Vector3(0 + 6.5f , 3, ENEMY_INIT_Z);
                syutsugen_time[16] = 24.0f;
                syutsugen_mons[16] = 10008;
                sub_command[16] = 0;
                syutsugen_pos[16] = new Vector3(0 + -6.5f , 3, ENEMY_INIT_Z);
                syutsugen_time[17] = 24.0f;
                syutsugen_mons[17] = 10014;
                sub_command[17] = 0;
                syutsugen_pos[17] = new Vector3(30, 18, ENEMY_INIT_Z);
                syutsugen_time[18] = 24.0f;
                syutsugen_mons[18] = 10006;
                sub_command[18] = 20;
                syutsugen_pos[18] = new Vector3(-70, 2, ENEMY_INIT_Z);

                syutsugen_time[19] = 27.0f;
                syutsugen_mons[19] = 10013;
                sub_command[19] = 0;
                syutsugen_pos[19] = new Vector3(-30, 18, ENEMY_INIT_Z);
                syutsugen_time[20] = 27.0f;
                syutsugen_mons[20] = 10007;
                sub_command[20] = 20;
                syutsugen_pos[20] = new Vector3(70, 2, ENEMY_INIT_Z);

                // This code 97 entry starts at (-200, 1, 8) with a literal z. The stage's other
                // 97, at 76.0, starts at the origin.
                syutsugen_time[21] = 29.0f;
                syutsugen_mons[21] = 97;
                sub_command[21] = 0;
                syutsugen_pos[21] = new Vector3(-200, 1, 8);

                syutsugen_time[22] = 32.0f;
                syutsugen_mons[22] = 36;
                sub_command[22] = 1;
                syutsugen_pos[22] = new Vector3(0 , 1, ENEMY_INIT_Z);

                syutsugen_time[23] = 34.0f;
                syutsugen_mons[23] = 36;
                sub_command[23] = 1;
                syutsugen_pos[23] = new Vector3(0 + 0, 5, ENEMY_INIT_Z);

                syutsugen_time[24] = 36.0f;
                syutsugen_mons[24] = 36;
                sub_command[24] = 1;
                syutsugen_pos[24] = new Vector3(0 + 0, 3, ENEMY_INIT_Z);

                syutsugen_time[25] = 39.0f;
                syutsugen_mons[25] = 35;
                sub_command[25] = 1;
                // Code 35 starts from (200, 2, 0) every 0.3 from 39.0 to 40.2, with sub_command
                // alternating 1 and 0.
                syutsugen_pos[25] = new Vector3(200, 2, 0);

                syutsugen_time[26] = 39.3f;
                syutsugen_mons[26] = 35;
                sub_command[26] = 0;
                syutsugen_pos[26] = new Vector3(200, 2, 0);

                syutsugen_time[27] = 39.6f;
                syutsugen_mons[27] = 35;
                sub_command[27] = 1;
                syutsugen_pos[27] = new Vector3(200, 2, 0);

                syutsugen_time[28] = 39.9f;
                syutsugen_mons[28] = 35;
                sub_command[28] = 0;
                syutsugen_pos[28] = new Vector3(200, 2, 0);

                syutsugen_time[29] = 40.2f;
                syutsugen_mons[29] = 35;
                sub_command[29] = 1;
                syutsugen_pos[29] = new Vector3(200, 2, 0);

                // Indexes 30 to 34 mirror the code 35 burst above using code 34 from x = -200.
                // They begin 3.8 after that burst ends, moving from 40.2 to 44.0, and keep the
                // same 1, 0, 1, 0, 1 pattern of sub_command.
                syutsugen_time[30] = 44.0f;
                syutsugen_mons[30] = 34;
                sub_command[30] = 1;
                syutsugen_pos[30] = new Vector3(-200, 2, 0);

                syutsugen_time[31] = 44.3f;
                syutsugen_mons[31] = 34;
                sub_command[31] = 0;
                syutsugen_pos[31] = new Vector3(-200, 2, 0);

                syutsugen_time[32] = 44.6f;
                syutsugen_mons[32] = 34;
                sub_command[32] = 1;
                syutsugen_pos[32] = new Vector3(-200, 2, 0);

                syutsugen_time[33] = 44.9f;
                syutsugen_mons[33] = 34;
                sub_command[33] = 0;
                syutsugen_pos[33] = new Vector3(-200, 2, 0);

                syutsugen_time[34] = 45.2f;
                syutsugen_mons[34] = 34;
                sub_command[34] = 1;
                syutsugen_pos[34] = new Vector3(-200, 2, 0);

                syutsugen_time[35] = 50.0f;
                syutsugen_mons[35] = 36;
                sub_command[35] = 0;
                syutsugen_pos[35] = new Vector3(0 + 0, 1, ENEMY_INIT_Z);

                syutsugen_time[36] = 52.0f;
                syutsugen_mons[36] = 36;
                sub_command[36] = 0;
                syutsugen_pos[36] = new Vector3(0 + 0, 3, ENEMY_INIT_Z);

                syutsugen_time[37] = 54.0f;
                syutsugen_mons[37] = 36;
                sub_command[37] = 0;
                syutsugen_pos[37] = new Vector3(0 + 0, 5, ENEMY_INIT_Z);

                // Code 99 appears at 10.0 and 58.0 in this stage, both times from the origin.
                syutsugen_time[38] = 58.0f;
                syutsugen_mons[38] = 99;
                sub_command[38] = 0;
                syutsugen_pos[38] = new Vector3(0, 0, ENEMY_INIT_Z);  

                syutsugen_time[39] = 59.0f;
                syutsugen_mons[39] = 10014;
                sub_command[39] = 0;
                syutsugen_pos[39] = new Vector3(30, 18, ENEMY_INIT_Z);
                syutsugen_time[40] = 59.0f;
                syutsugen_mons[40] = 10006;
                sub_command[40] = 20;
                syutsugen_pos[40] = new Vector3(-70, 1, ENEMY_INIT_Z);

                syutsugen_time[41] = 62.0f;
                syutsugen_mons[41] = 10013;
                sub_command[41] = 0;
                syutsugen_pos[41] = new Vector3(-30, 18, ENEMY_INIT_Z);
                syutsugen_time[42] = 62.0f;
                syutsugen_mons[42] = 10007;
                sub_command[42] = 20;
                syutsugen_pos[42] = new Vector3(70, 2, ENEMY_INIT_Z);

                syutsugen_time[43] = 65.0f;
                syutsugen_mons[43] = 12;
                sub_command[43] = 0;
                syutsugen_pos[43] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[44] = 65.3f;
                syutsugen_mons[44] = 12;
                sub_command[44] = 0;
                syutsugen_pos[44] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[45] = 65.6f;
                syutsugen_mons[45] = 12;
                sub_command[45] = 0;
                syutsugen_pos[45] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[46] = 65.9f;
                syutsugen_mons[46] = 12;
                sub_command[46] = 0;
                syutsugen_pos[46] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[47] = 66.2f;
                syutsugen_mons[47] = 12;
                sub_command[47] = 0;
                syutsugen_pos[47] = new Vector3(0 , 1.5f, ENEMY_INIT_Z);

                // Indexes 48 and 49 are a 10008 pair at ±6.5 and y 1.5.
                syutsugen_time[48] = 72.0f;
                syutsugen_mons[48] = 10008;
                sub_command[48] = 0;
                syutsugen_pos[48] = new Vector3(0 + 6.5f , 1.5f, ENEMY_INIT_Z);
                syutsugen_time[49] = 72.0f;
                syutsugen_mons[49] = 10008;
                sub_command[49] = 0;
                syutsugen_pos[49] = new Vector3(0 + -6.5f , 1.5f, ENEMY_INIT_Z);

                // Index 50, code 97, has the same time, 76.0, as the first of three code 36
                // entries. Those entries climb through y 1, 3 and 5, two time steps apart.
                syutsugen_time[50] = 76.0f;
                syutsugen_mons[50] = 97;
                sub_command[50] = 0;
                syutsugen_pos[50] = new Vector3(0, 0, ENEMY_INIT_Z);
                syutsugen_time[51] = 76.0f;
                syutsugen_mons[51] = 36;
                sub_command[51] = 0;
                syutsugen_pos[51] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[52] = 78.0f;
                syutsugen_mons[52] = 36;
                sub_command[52] = 0;
                syutsugen_pos[52] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[53] = 80.0f;
                syutsugen_mons[53] = 36;
                sub_command[53] = 0;
                syutsugen_pos[53] = new Vector3(0, 5, ENEMY_INIT_Z);
                syutsugen_time[54] = 83.0f;
                syutsugen_mons[54] = 34;
                sub_command[54] = 1;
                // Code 34 starts from (-200, 2, 0) every 0.3 from 83.0 to 84.2, with sub_command
                // alternating 1 and 0. Entries 59 to 63 do the same with code 35 from x = 200,
                // starting at 89.0.
                syutsugen_pos[54] = new Vector3(-200, 2, 0);

                syutsugen_time[55] = 83.3f;
                syutsugen_mons[55] = 34;
                sub_command[55] = 0;
                syutsugen_pos[55] = new Vector3(-200, 2, 0);

                syutsugen_time[56] = 83.6f;
                syutsugen_mons[56] = 34;
                sub_command[56] = 1;
                syutsugen_pos[56] = new Vector3(-200, 2, 0);

                syutsugen_time[57] = 83.9f;
                syutsugen_mons[57] = 34;
                sub_command[57] = 0;
                syutsugen_pos[57] = new Vector3(-200, 2, 0);

                syutsugen_time[58] = 84.2f;
                syutsugen_mons[58] = 34;
                sub_command[58] = 1;
                syutsugen_pos[58] = new Vector3(-200, 2, 0);

                syutsugen_time[59] = 89.0f;
                syutsugen_mons[59] = 35;
                sub_command[59] = 1;
                syutsugen_pos[59] = new Vector3(200, 2, 0);

                syutsugen_time[60] = 89.3f;
                syutsugen_mons[60] = 35;
                sub_command[60] = 0;
                syutsugen_pos[60] = new Vector3(200, 2, 0);

                syutsugen_time[61] = 89.6f;
                syutsugen_mons[61] = 35;
                sub_command[61] = 1;
                syutsugen_pos[61] = new Vector3(200, 2, 0);

                syutsugen_time[62] = 89.9f;
                syutsugen_mons[62] = 35;
                sub_command[62] = 0;
                syutsugen_pos[62] = new Vector3(200, 2, 0);

                syutsugen_time[63] = 90.2f;
                syutsugen_mons[63] = 35;
                sub_command[63] = 1;
                syutsugen_pos[63] = new Vector3(200, 2, 0);

                syutsugen_time[64] = 94.0f;
                syutsugen_mons[64] = 10014;
                sub_command[64] = 0;
                syutsugen_pos[64] = new Vector3(30, 18, ENEMY_INIT_Z);
                syutsugen_time[65] = 94.0f;
                syutsugen_mons[65] = 10006;
                sub_command[65] = 20;
                syutsugen_pos[65] = new Vector3(-70, 1, ENEMY_INIT_Z);

                syutsugen_time[66] = 97.0f;
                syutsugen_mons[66] = 10013;
                sub_command[66] = 0;
                syutsugen_pos[66] = new Vector3(-30, 18, ENEMY_INIT_Z);
                syutsugen_time[67] = 97.0f;
                syutsugen_mons[67] = 10007;
                sub_command[67] = 20;
                syutsugen_pos[67] = new Vector3(70, 2, ENEMY_INIT_Z);

                // Code 98 at 110.0 and code 100 at 114.0 are four time steps apart, the shortest
                // such gap in the nine stages.
                syutsugen_time[68] = 110.0f;
                syutsugen_mons[68] = 98;
                sub_command[68] = 0;
                syutsugen_pos[68] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[69] = 114.0f;
                syutsugen_mons[69] = 100;
                sub_command[69] = 0;
                syutsugen_pos[69] = new Vector3(0, 0, ENEMY_INIT_Z);
            }
            if( stage == 8 )
            //にっこうライン
            {
                // floor1 is shared with stage 5, and sora4 with stages 4 and 9.
                sky = new BasicModel("/Application/sora4.mdx");
                floor = new BasicModel("/Application/floor1.mdx"); 
                // Only slots 0 to 2 of mons1 are assigned in this stage. Slot 3 keeps whatever
                // model was last stored there.
                mons1[0] = new BasicModel("/Application/mons8.mdx");
                // This stage loads mons1 again, together with mons7, which no other stage loads.
                mons1[1] = new BasicModel("/Application/mons1.mdx");
                mons1[2] = new BasicModel("/Application/mons7.mdx");
                // (3, 7) matches quartz3 and quartz7 below.
                SetTripicData(3, 7);
                kabe1 = new BasicModel("/Application/quartz3.mdx");
                kabe2 = new BasicModel("/Application/quartz7.mdx");
                scrollspeed = 350.0f; //かなり速く 350.0f
                //にっこうライン 

                System.Array.Clear(sub_command, 0, sub_command.Length);
                // The clear covers the whole length of sub_command, including any elements past
                // index 69, and it must stay ahead of the writes in this block. Because it sits
                // inside the branch, it never runs for stages 1 to 7.
                syutsugen_time[0] = 4.0f;
                // This stage writes no sub_command entries, so they are cleared above.
                syutsugen_mons[0] = 0;
                // Entries 0 to 2 stack three code-0 entries at x = 0 with y 2, 0, -2. Entries 3 to
                // 5 at 6.0 and 6 to 8 at 8.0 repeat the column with codes 1 and 0.
                syutsugen_pos[0] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[1] = 4.0f;
                syutsugen_mons[1] = 0;
                syutsugen_pos[1] = new Vector3(0, 0, ENEMY_INIT_Z);

                syutsugen_time[2] = 4.0f;
                syutsugen_mons[2] = 0;
                syutsugen_pos[2] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[3] = 6.0f;
                syutsugen_mons[3] = 1;
                syutsugen_pos[3] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[4] = 6.0f;
                syutsugen_mons[4] = 1;
                syutsugen_pos[4] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[5] = 6.0f;
                syutsugen_mons[5] = 1;
                syutsugen_pos[5] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[6] = 8.0f;
                syutsugen_mons[6] = 0;
                syutsugen_pos[6] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[7] = 8.0f;
                syutsugen_mons[7] = 0;
                syutsugen_pos[7] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[8] = 8.0f;
                syutsugen_mons[8] = 0;
                syutsugen_pos[8] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                // Code 99 at 8.0 has the same time as the code 0 column and starts at y = -1.
                syutsugen_time[9] = 8.0f;
                syutsugen_mons[9] = 99;
                syutsugen_pos[9] = new Vector3(0, -1, ENEMY_INIT_Z);
 
                // The column pattern continues at 10.0 with code 1, at 14.0 with code 0 and at
                // 16.0 with code 1. There is no column at 12.0.
                syutsugen_time[10] = 10.0f;
                syutsugen_mons[10] = 1;
                syutsugen_pos[10] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[11] = 10.0f;
                syutsugen_mons[11] = 1;
                syutsugen_pos[11] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[12] = 10.0f;
                syutsugen_mons[12] = 1;
                syutsugen_pos[12] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                // Indexes 13 to 20 alternate codes 14 and 13 in pairs every half time step from
                // 10.0 to 13.5. Each pair is mirrored in x about the centre, except the pair at
                // 12.0 and 12.5, which stays at x = 0 and rises from y 1 to 2.5.
                syutsugen_time[13] = 10.0f;
                syutsugen_mons[13] = 14;
                syutsugen_pos[13] = new Vector3(0 + 4, 1, ENEMY_INIT_Z);
 
                syutsugen_time[14] = 10.5f;
                syutsugen_mons[14] = 14;
                syutsugen_pos[14] = new Vector3(0 + -4, 1, ENEMY_INIT_Z);
 
                syutsugen_time[15] = 11.0f;
                syutsugen_mons[15] = 13;
                syutsugen_pos[15] = new Vector3(0 + 1.5f, 1, ENEMY_INIT_Z);
 
                syutsugen_time[16] = 11.5f;
                syutsugen_mons[16] = 13;
                syutsugen_pos[16] = new Vector3(0 + -1.5f, 1, ENEMY_INIT_Z);
 
                syutsugen_time[17] = 12.0f;
                syutsugen_mons[17] = 14;
                syutsugen_pos[17] = new Vector3(0 + 0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[18] = 12.5f;
                syutsugen_mons[18] = 14;
                syutsugen_pos[18] = new Vector3(0 + 0, 2.5f, ENEMY_INIT_Z);
 
                syutsugen_time[19] = 13.0f;
                syutsugen_mons[19] = 13;
                syutsugen_pos[19] = new Vector3(0 + 3, 2.5f, ENEMY_INIT_Z);
 
                syutsugen_time[20] = 13.5f;
                syutsugen_mons[20] = 13;
                syutsugen_pos[20] = new Vector3(0 + -3, 2.5f, ENEMY_INIT_Z);
 
                syutsugen_time[21] = 14.0f;
                syutsugen_mons[21] = 0;
                syutsugen_pos[21] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[22] = 14.0f;
                syutsugen_mons[22] = 0;
                syutsugen_pos[22] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[23] = 14.0f;
                syutsugen_mons[23] = 0;
                syutsugen_pos[23] = new Vector3(0, -2, ENEMY_INIT_Z);

                syutsugen_time[24] = 16.0f;
                syutsugen_mons[24] = 1;
                syutsugen_pos[24] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[25] = 16.0f;
                syutsugen_mons[25] = 1;
                syutsugen_pos[25] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[26] = 16.0f;
                syutsugen_mons[26] = 1;
                syutsugen_pos[26] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                // Index 27, code 14, joins the 16.0 column and begins the cycle of codes at (0,
                // 1), one per time step, which runs until 23.0.
                syutsugen_time[27] = 16.0f;
                syutsugen_mons[27] = 14;
                syutsugen_pos[27] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[28] = 17.0f;
                // Codes 11, 13, 10 and 14 cycle one time unit apart from the same start (0, 1).
                // Entries 51 to 54 repeat the cycle from 32.0.
                syutsugen_mons[28] = 11;
                syutsugen_pos[28] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[29] = 18.0f;
                syutsugen_mons[29] = 13;
                syutsugen_pos[29] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[30] = 19.0f;
                syutsugen_mons[30] = 10;
                syutsugen_pos[30] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[31] = 20.0f;
                syutsugen_mons[31] = 14;
                syutsugen_pos[31] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[32] = 21.0f;
                syutsugen_mons[32] = 11;
                syutsugen_pos[32] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[33] = 22.0f;
                syutsugen_mons[33] = 13;
                syutsugen_pos[33] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[34] = 23.0f;
                syutsugen_mons[34] = 10;
                syutsugen_pos[34] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[35] = 25.0f;
                // Code 6 comes in pairs at y = 3 and -3, half a time unit apart from 25.0 to 26.5.
                // Code 7 does the same from 28.0 to 29.5.
                syutsugen_mons[35] = 6;
                syutsugen_pos[35] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[36] = 25.0f;
                syutsugen_mons[36] = 6;
                syutsugen_pos[36] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[37] = 25.5f;
                syutsugen_mons[37] = 6;
                syutsugen_pos[37] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[38] = 25.5f;
                syutsugen_mons[38] = 6;
                syutsugen_pos[38] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[39] = 26.0f;
                syutsugen_mons[39] = 6;
                syutsugen_pos[39] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[40] = 26.0f;
                syutsugen_mons[40] = 6;
                syutsugen_pos[40] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[41] = 26.5f;
                syutsugen_mons[41] = 6;
                syutsugen_pos[41] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[42] = 26.5f;
                syutsugen_mons[42] = 6;
                syutsugen_pos[42] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[43] = 28.0f;
                syutsugen_mons[43] = 7;
                syutsugen_pos[43] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[44] = 28.0f;
                syutsugen_mons[44] = 7;
                syutsugen_pos[44] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[45] = 28.5f;
                syutsugen_mons[45] = 7;
                syutsugen_pos[45] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[46] = 28.5f;
                syutsugen_mons[46] = 7;
                syutsugen_pos[46] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[47] = 29.0f;
                syutsugen_mons[47] = 7;
                syutsugen_pos[47] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[48] = 29.0f;
                syutsugen_mons[48] = 7;
                syutsugen_pos[48] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[49] = 29.5f;
                syutsugen_mons[49] = 7;
                syutsugen_pos[49] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[50] = 29.5f;
                syutsugen_mons[50] = 7;
                syutsugen_pos[50] = new Vector3(0, -3, ENEMY_INIT_Z);
 
                syutsugen_time[51] = 32.0f;
                syutsugen_mons[51] = 13;
                syutsugen_pos[51] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[52] = 33.0f;
                syutsugen_mons[52] = 10;
                syutsugen_pos[52] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[53] = 34.0f;
                syutsugen_mons[53] = 14;
                syutsugen_pos[53] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[54] = 35.0f;
                syutsugen_mons[54] = 11;
                syutsugen_pos[54] = new Vector3(0, 1, ENEMY_INIT_Z);

                // Code 97 at 36.0 has the same time as a code 10 entry. Indexes 56 to 59 then
                // place codes 10, 13, 11 and 14 at four separate points, one time step apart.
                syutsugen_time[55] = 36.0f;
                syutsugen_mons[55] = 97;
                syutsugen_pos[55] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[56] = 36.0f;
                syutsugen_mons[56] = 10;
                syutsugen_pos[56] = new Vector3(0 + 1.5f, 2, ENEMY_INIT_Z);
 
                syutsugen_time[57] = 37.0f;
                syutsugen_mons[57] = 13;
                syutsugen_pos[57] = new Vector3(0 + -1.5f, 2, ENEMY_INIT_Z);
 
                syutsugen_time[58] = 38.0f;
                syutsugen_mons[58] = 11;
                syutsugen_pos[58] = new Vector3(0 + 3.5f, -2, ENEMY_INIT_Z);
 
                syutsugen_time[59] = 39.0f;
                syutsugen_mons[59] = 14;
                syutsugen_pos[59] = new Vector3(0 + -3.5f, -2, ENEMY_INIT_Z);

                syutsugen_time[60] = 42.0f;
                // Two triangles of code 3: (-3, 2), (3, 2) and (0, -2) at 42.0, then the inverted
                // (0, 2), (-3, -2) and (3, -2) at 44.0.
                syutsugen_mons[60] = 3;
                syutsugen_pos[60] = new Vector3(0 + -3, 2, ENEMY_INIT_Z);
 
                syutsugen_time[61] = 42.0f;
                syutsugen_mons[61] = 3;
                syutsugen_pos[61] = new Vector3(0 + 3, 2, ENEMY_INIT_Z);
 
                syutsugen_time[62] = 42.0f;
                syutsugen_mons[62] = 3;
                syutsugen_pos[62] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[63] = 44.0f;
                syutsugen_mons[63] = 3;
                syutsugen_pos[63] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[64] = 44.0f;
                syutsugen_mons[64] = 3;
                syutsugen_pos[64] = new Vector3(0 + -3, -2, ENEMY_INIT_Z);

                syutsugen_time[65] = 44.0f;
                syutsugen_mons[65] = 3;
                syutsugen_pos[65] = new Vector3(0 + 3, -2, ENEMY_INIT_Z);
 
                // Code 98 at 52.0 starts at (-1.5, -2), eight time steps after the second
                // triangle.
                syutsugen_time[66] = 52.0f;
                syutsugen_mons[66] = 98;
                syutsugen_pos[66] = new Vector3(0 + -1.5f, -2, ENEMY_INIT_Z);

                syutsugen_time[67] = 60.0f;
                syutsugen_mons[67] = 100;
                syutsugen_pos[67] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[68] = 70.0f;
                // The last two slots hold code 1 at 70.0, after the 100 entry at 60.0.
                syutsugen_mons[68] = 1;
                syutsugen_pos[68] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[69] = 70.0f;
                syutsugen_mons[69] = 1;
                syutsugen_pos[69] = new Vector3(0, 1, ENEMY_INIT_Z); 
            }
            if( stage == 9 )
            //わかばライン
            {
                // sora4 matches stages 4 and 8, and floor4 matches stage 4.
                sky = new BasicModel("/Application/sora4.mdx");
                floor = new BasicModel("/Application/floor4.mdx"); 
                // As in stage 8, only mons1 slots 0 to 2 are assigned here.
                mons1[0] = new BasicModel("/Application/mons8.mdx");
                // Only this stage loads mons5. mons8 keeps slot 0, as in stage 8.
                mons1[1] = new BasicModel("/Application/mons6.mdx");
                mons1[2] = new BasicModel("/Application/mons5.mdx");
                // (2, 6) matches quartz2 and quartz6 below. These are the same walls as stage 5.
                SetTripicData(2, 6);
                kabe1 = new BasicModel("/Application/quartz2.mdx");
                kabe2 = new BasicModel("/Application/quartz6.mdx");
                scrollspeed = 350.0f; //かなり速く 350.0f
                //わかばライン

                System.Array.Clear(sub_command, 0, sub_command.Length);
                syutsugen_time[0] = 4.0f;
                // No sub_command entries are written in this stage either; they are cleared above.
                syutsugen_mons[0] = 12;
                // Code 12 entries cycle y 2, 0, -2 one time unit apart from 4.0.
                syutsugen_pos[0] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                // Indexes 0 to 5 run two cycles of y 2, 0, -2, one per time step from 4.0 to 9.0.
                syutsugen_time[1] = 5.0f;
                syutsugen_mons[1] = 12;
                syutsugen_pos[1] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[2] = 6.0f;
                syutsugen_mons[2] = 12;
                syutsugen_pos[2] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[3] = 7.0f;
                syutsugen_mons[3] = 12;
                syutsugen_pos[3] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[4] = 8.0f;
                syutsugen_mons[4] = 12;
                syutsugen_pos[4] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[5] = 9.0f;
                syutsugen_mons[5] = 12;
                syutsugen_pos[5] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[6] = 8.0f;
                syutsugen_mons[6] = 99;
                syutsugen_pos[6] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                // Indexes 7 to 9 sweep code 8 across x 2, 0 and -2 at y 0, one per time step from
                // 9.0 to 11.0.
                syutsugen_time[7] = 9.0f;
                syutsugen_mons[7] = 8;
                syutsugen_pos[7] = new Vector3(0 + 2, 0, ENEMY_INIT_Z);
 
                syutsugen_time[8] = 10.0f;
                syutsugen_mons[8] = 8;
                syutsugen_pos[8] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[9] = 11.0f;
                syutsugen_mons[9] = 8;
                syutsugen_pos[9] = new Vector3(0 + -2, 0, ENEMY_INIT_Z);
 
                // From 13.0, code 12 appears once every half time step. A column at y 2, 0 and -2
                // comes first, followed by entries at x 4, -4 and 1.5 at y 1, ending at 15.5.
                syutsugen_time[10] = 13.0f;
                syutsugen_mons[10] = 12;
                syutsugen_pos[10] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[11] = 13.5f;
                syutsugen_mons[11] = 12;
                syutsugen_pos[11] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[12] = 14.0f;
                syutsugen_mons[12] = 12;
                syutsugen_pos[12] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[13] = 14.5f;
                syutsugen_mons[13] = 12;
                syutsugen_pos[13] = new Vector3(0 + 4, 1, ENEMY_INIT_Z);
 
                syutsugen_time[14] = 15.0f;
                syutsugen_mons[14] = 12;
                syutsugen_pos[14] = new Vector3(0 + -4, 1, ENEMY_INIT_Z);
 
                syutsugen_time[15] = 15.5f;
                syutsugen_mons[15] = 12;
                syutsugen_pos[15] = new Vector3(0 + 1.5f, 1, ENEMY_INIT_Z);
 
                // Indexes 16 to 18 climb diagonally through x -3, 0 and 3 and y 0, 1 and 2.5, at
                // 16.0, 17.0 and 18.5.
                syutsugen_time[16] = 16.0f;
                syutsugen_mons[16] = 8;
                syutsugen_pos[16] = new Vector3(0 + -3, 0, ENEMY_INIT_Z);
 
                syutsugen_time[17] = 17.0f;
                syutsugen_mons[17] = 8;
                syutsugen_pos[17] = new Vector3(0 + 0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[18] = 18.5f;
                syutsugen_mons[18] = 8;
                syutsugen_pos[18] = new Vector3(0 + 3, 2.5f, ENEMY_INIT_Z);
 
                // Index 19 at 21.0 starts at (3, 2.5), the last point of the code 8 diagonal, and
                // opens the run spaced 0.2 apart.
                syutsugen_time[19] = 21.0f;
                syutsugen_mons[19] = 12;
                syutsugen_pos[19] = new Vector3(0 + 3, 2.5f, ENEMY_INIT_Z);
 
                // Code 12 entries follow 0.2 apart from 21.0 to 22.4, cycling through three
                // heights.
                syutsugen_time[20] = 21.2f;
                syutsugen_mons[20] = 12;
                syutsugen_pos[20] = new Vector3(0 + -3, 2.5f, ENEMY_INIT_Z);
 
                syutsugen_time[21] = 21.4f;
                syutsugen_mons[21] = 12;
                syutsugen_pos[21] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[22] = 21.6f;
                syutsugen_mons[22] = 12;
                syutsugen_pos[22] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[23] = 21.8f;
                syutsugen_mons[23] = 12;
                syutsugen_pos[23] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                syutsugen_time[24] = 22.0f;
                syutsugen_mons[24] = 12;
                syutsugen_pos[24] = new Vector3(0, 2, ENEMY_INIT_Z);
 
                syutsugen_time[25] = 22.2f;
                syutsugen_mons[25] = 12;
                syutsugen_pos[25] = new Vector3(0, 0, ENEMY_INIT_Z);
 
                syutsugen_time[26] = 22.4f;
                syutsugen_mons[26] = 12;
                syutsugen_pos[26] = new Vector3(0, -2, ENEMY_INIT_Z);
 
                // Indexes 27 to 32 sweep code 8 across x 3, 0 and -3 at y 1 twice, one per time
                // step from 24.0 to 29.0.
                syutsugen_time[27] = 24.0f;
                syutsugen_mons[27] = 8;
                syutsugen_pos[27] = new Vector3(0 + 3, 1, ENEMY_INIT_Z);
 
                syutsugen_time[28] = 25.0f;
                syutsugen_mons[28] = 8;
                syutsugen_pos[28] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[29] = 26.0f;
                syutsugen_mons[29] = 8;
                syutsugen_pos[29] = new Vector3(0 + -3, 1, ENEMY_INIT_Z);
 
                syutsugen_time[30] = 27.0f;
                syutsugen_mons[30] = 8;
                syutsugen_pos[30] = new Vector3(0 + 3, 1, ENEMY_INIT_Z);
 
                syutsugen_time[31] = 28.0f;
                syutsugen_mons[31] = 8;
                syutsugen_pos[31] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[32] = 29.0f;
                syutsugen_mons[32] = 8;
                syutsugen_pos[32] = new Vector3(0 + -3, 1, ENEMY_INIT_Z);
 
                // Codes 97, 98 and 100 follow at 33.0, 42.0 and 50.0, nine and then eight time
                // steps apart, all at x = 0.
                syutsugen_time[33] = 33.0f;
                syutsugen_mons[33] = 97;
                syutsugen_pos[33] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[34] = 42.0f;
                syutsugen_mons[34] = 98;
                syutsugen_pos[34] = new Vector3(0, 1, ENEMY_INIT_Z);
 
                syutsugen_time[35] = 50.0f;
                syutsugen_mons[35] = 100;
                syutsugen_pos[35] = new Vector3(0, 3, ENEMY_INIT_Z);
 
                syutsugen_time[36] = 60.0f;
                // From index 36 to 69 every entry is code 1, in groups sharing times 60, 70, 75
                // and 80. All of them come after the 100 entry at 50.0.
                syutsugen_mons[36] = 1;
                syutsugen_pos[36] = new Vector3(0, -3, ENEMY_INIT_Z);

                syutsugen_time[37] = 60.0f;
                syutsugen_mons[37] = 1;
                syutsugen_pos[37] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[38] = 60.0f;
                syutsugen_mons[38] = 1;
                syutsugen_pos[38] = new Vector3(0, -3, ENEMY_INIT_Z);

                syutsugen_time[39] = 60.0f;
                syutsugen_mons[39] = 1;
                syutsugen_pos[39] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[40] = 60.0f;
                syutsugen_mons[40] = 1;
                syutsugen_pos[40] = new Vector3(0, -3, ENEMY_INIT_Z);

                // Indexes 41 to 50 are ten code 1 entries at 70.0 alternating y 3 and -3. The five
                // entries at 60.0 above alternate -3 and 3.
                syutsugen_time[41] = 70.0f;
                syutsugen_mons[41] = 1;
                syutsugen_pos[41] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[42] = 70.0f;
                syutsugen_mons[42] = 1;
                syutsugen_pos[42] = new Vector3(0, -3, ENEMY_INIT_Z);

                syutsugen_time[43] = 70.0f;
                syutsugen_mons[43] = 1;
                syutsugen_pos[43] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[44] = 70.0f;
                syutsugen_mons[44] = 1;
                syutsugen_pos[44] = new Vector3(0, -3, ENEMY_INIT_Z);

                syutsugen_time[45] = 70.0f;
                syutsugen_mons[45] = 1;
                syutsugen_pos[45] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[46] = 70.0f;
                syutsugen_mons[46] = 1;
                syutsugen_pos[46] = new Vector3(0, -3, ENEMY_INIT_Z);

                syutsugen_time[47] = 70.0f;
                syutsugen_mons[47] = 1;
                syutsugen_pos[47] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[48] = 70.0f;
                syutsugen_mons[48] = 1;
                syutsugen_pos[48] = new Vector3(0, -3, ENEMY_INIT_Z);

                syutsugen_time[49] = 70.0f;
                syutsugen_mons[49] = 1;
                syutsugen_pos[49] = new Vector3(0, 3, ENEMY_INIT_Z);

                syutsugen_time[50] = 70.0f;
                syutsugen_mons[50] = 1;
                syutsugen_pos[50] = new Vector3(0, -3, ENEMY_INIT_Z);

                // Indexes 51 to 59 all have time 75.0. Five are stacked at (0, 1), and four spread
                // out to x ±1.5 at y 2 and x ±3.5 at y -2, the same points stage 8 uses at indexes
                // 56 to 59.
                syutsugen_time[51] = 75.0f;
                syutsugen_mons[51] = 1;
                syutsugen_pos[51] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[52] = 75.0f;
                syutsugen_mons[52] = 1;
                syutsugen_pos[52] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[53] = 75.0f;
                syutsugen_mons[53] = 1;
                syutsugen_pos[53] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[54] = 75.0f;
                syutsugen_mons[54] = 1;
                syutsugen_pos[54] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[55] = 75.0f;
                syutsugen_mons[55] = 1;
                syutsugen_pos[55] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[56] = 75.0f;
                syutsugen_mons[56] = 1;
                syutsugen_pos[56] = new Vector3(0 + 1.5f, 2, ENEMY_INIT_Z);

                syutsugen_time[57] = 75.0f;
                syutsugen_mons[57] = 1;
                syutsugen_pos[57] = new Vector3(0 + -1.5f, 2, ENEMY_INIT_Z);

                syutsugen_time[58] = 75.0f;
                syutsugen_mons[58] = 1;
                syutsugen_pos[58] = new Vector3(0 + 3.5f, -2, ENEMY_INIT_Z);

                syutsugen_time[59] = 75.0f;
                syutsugen_mons[59] = 1;
                syutsugen_pos[59] = new Vector3(0 + -3.5f, -2, ENEMY_INIT_Z);

                // Indexes 60 to 65 at 80.0 use both code 3 triangles from stage 8's indexes 60 to
                // 65 at once, here with code 1. Indexes 66 to 69 add (-1.5, -2) and three entries
                // at (0, 1).
                syutsugen_time[60] = 80.0f;
                syutsugen_mons[60] = 1;
                syutsugen_pos[60] = new Vector3(0 + -3, 2, ENEMY_INIT_Z);

                syutsugen_time[61] = 80.0f;
                syutsugen_mons[61] = 1;
                syutsugen_pos[61] = new Vector3(0 + 3, 2, ENEMY_INIT_Z);

                syutsugen_time[62] = 80.0f;
                syutsugen_mons[62] = 1;
                syutsugen_pos[62] = new Vector3(0, -2, ENEMY_INIT_Z);

                syutsugen_time[63] = 80.0f;
                syutsugen_mons[63] = 1;
                syutsugen_pos[63] = new Vector3(0, 2, ENEMY_INIT_Z);

                syutsugen_time[64] = 80.0f;
                syutsugen_mons[64] = 1;
                syutsugen_pos[64] = new Vector3(0 + -3, -2, ENEMY_INIT_Z);

                syutsugen_time[65] = 80.0f;
                syutsugen_mons[65] = 1;
                syutsugen_pos[65] = new Vector3(0 + 3, -2, ENEMY_INIT_Z);

                syutsugen_time[66] = 80.0f;
                syutsugen_mons[66] = 1;
                syutsugen_pos[66] = new Vector3(0 + -1.5f, -2, ENEMY_INIT_Z);

                syutsugen_time[67] = 80.0f;
                syutsugen_mons[67] = 1;
                syutsugen_pos[67] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[68] = 80.0f;
                syutsugen_mons[68] = 1;  
                syutsugen_pos[68] = new Vector3(0, 1, ENEMY_INIT_Z);

                syutsugen_time[69] = 80.0f;
                syutsugen_mons[69] = 1;
                syutsugen_pos[69] = new Vector3(0, 1, ENEMY_INIT_Z);
            }
        }

    }
}
