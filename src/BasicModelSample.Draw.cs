/*
 * Renders a whole frame from static game state that other code updates. Along the way it also
 * advances spark timers and keeps the floor tiles evenly spaced. The work runs in a fixed order:
 * camera and lights are chosen and render state is set. Then the sky, lock-on lasers and aim
 * markers are drawn without fog, and the dragon, floor, enemies, pickups, boss, shots, effects and
 * walls with fog. Text and the piSprite batch come last, followed by the buffer swap. RB_time,
 * LB_time and center_return pick one of five views: chase, RB side, RB return, LB side and LB
 * return. Almost every block below branches on that same choice to place and turn its models.
 */
using System;
using Sce.PlayStation.Core;
using Sce.PlayStation.Core.Graphics;
using Sce.PlayStation.Core.Input;
using System.Diagnostics;
using Sce.PlayStation.HighLevel.Model;
using Tutorial;
using Tutorial.Utility;
using SampleLib;

namespace Sample
{
	internal partial class BasicModelSample
	{
		/// <summary>
		/// Renders one frame: it picks the camera and lights from the current screen, draws the 3D
		/// scene in a fixed order, then batches the 2D overlay into piSprite and presents. It reads
		/// shared static state and changes only laser_count, vertexs, the vertex buffer, floor_pos,
		/// syojun_pos, syojun_LR_pos, hibana_b_time, the model's current motion, and the frame
		/// timing fields.
		/// </summary>
		private static void Draw()
		{
			// The frame time is taken from the stopwatch tick count rather than a fixed step, so
			// animation speed follows real elapsed time.
			int _tick = (int)BasicModelSample.stopwatch.ElapsedTicks;
			// frameCount is post-incremented, so the test is true only on the very first call.
			// prevTicks is then seeded with the current tick, which makes the first frame's
			// elapsed time exactly zero.
			if (BasicModelSample.frameCount++ == 0)
			{
				BasicModelSample.prevTicks = _tick;
			}
			// Elapsed seconds since the last frame. For example, 166,666 ticks at a Frequency of
			// 10,000,000 gives about 0.0167 s. _time is only fed to model.Animate.
			float _time = (float)(_tick - BasicModelSample.prevTicks) / Stopwatch.Frequency;
			// The tick is saved here, before anything is drawn, so this frame's drawing time is
			// counted in the next frame's _time rather than lost.
			BasicModelSample.prevTicks = _tick;
			// A 45 degree vertical field of view, with the near plane at 1 and the far plane at
			// 1,000,000. The very far plane keeps the distant floor and sky inside the frustum.
			Matrix4 projectionMatrix = Matrix4.Perspective(FMath.Radians(45f), BasicModelSample.graphics.Screen.AspectRatio, 1f, 1000000f);
			// Starts as the default value. A screen that passes none of the title, main or
			// game-over tests below hands this value unchanged to SetViewMatrix.
			Matrix4 viewMatrix = default(Matrix4);
			// On the title screen the camera looks at a point 0.3 up and is tilted by a fixed
			// -45/-45/45 degree rotation, so the dragon is shown at a slanted angle.
			if (BasicModelSample.title_screen)
			{
				// The eye and the target share Y = 0.3, so the look direction is level before the
				// fixed tilt. It runs mostly along +Z with some +X, since target minus eye is
				// (1.5, 0, 3.5).
				viewMatrix = (Matrix4.LookAt(new Vector3(-1.5f, 0.3f, -2f), new Vector3(0f, 0.3f, 1.5f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationXyz(FMath.Radians(-45f), FMath.Radians(-45f), FMath.Radians(45f)));
			}
			// The game-over screen reuses the in-play camera, so the scene stays framed the same
			// way behind the overlay.
			if (BasicModelSample.main_screen || BasicModelSample.gameover_screen)
			{
				// While startcamera is set, the sweep overrides every shoulder view. At
				// startcameratime = 180 the eye has risen to y = 0, both tilts have unwound to 0
				// degrees and the Y turn reaches 180 degrees. That is the point where the sweep
				// lines up with a level view from behind.
				if (BasicModelSample.startcamera)
				{
					// Opening camera sweep driven by startcameratime. At 0 the eye sits at y = -9
					// and rises 1 unit per 20 units of time. The X and Z tilts unwind by 1 degree
					// per 4 units, and the Y rotation turns 1 degree per unit.
					viewMatrix = (Matrix4.LookAt(new Vector3(0f, -9f + BasicModelSample.startcameratime / 20f, -10f), new Vector3(0f, 0f, 0f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationXyz(FMath.Radians(45f - BasicModelSample.startcameratime / 4f), FMath.Radians(BasicModelSample.startcameratime), FMath.Radians(-45f + BasicModelSample.startcameratime / 4f)));
				}
				else
				{
					// The default chase view is used only while both shoulder timers are exactly
					// zero. It looks from (0, 0, wyv_cam_dist) at the origin, is pitched by
					// cameraArc, and is rolled by half the model's Z rotation.
					if (BasicModelSample.RB_time == 0f && BasicModelSample.LB_time == 0f)
					{
						// cameraArc is in degrees and is converted with FMath.Radians.
						// model_rotate_z is passed as radians directly, so a dragon roll of 0.4
						// rad gives a camera roll of -0.2 rad. This view is also the fallback
						// whenever a shoulder timer is negative, since every branch below needs a
						// timer above zero.
						viewMatrix = (Matrix4.LookAt(new Vector3(0f, 0f, BasicModelSample.wyv_cam_dist), new Vector3(0f, 0f, 0f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationX(FMath.Radians(-BasicModelSample.cameraArc)) * Matrix4.RotationZ(-BasicModelSample.model_rotate_z / 2f));
					}
					// These four checks are separate ifs, not else-ifs, so a later one overwrites
					// an earlier one. If RB_time and LB_time are both positive, the LB view wins.
					if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
					{
						// RB side view, blended by RB_time. At 0 the eye is at (0, 0,
						// wyv_cam_dist). At 1 the eye is at model_pos + (-(wyv_cam_dist - 4), 1,
						// 0) and looks at model_pos + (wyv_cam_dist - 4, 1, 0), which faces +X.
						// The roll uses half of cameraArc_LR.
						viewMatrix = (Matrix4.LookAt(BasicModelSample.model_pos * BasicModelSample.RB_time + new Vector3(-BasicModelSample.RB_time * (BasicModelSample.wyv_cam_dist - 4f), BasicModelSample.RB_time, BasicModelSample.wyv_cam_dist - BasicModelSample.RB_time * BasicModelSample.wyv_cam_dist), BasicModelSample.model_pos * BasicModelSample.RB_time + new Vector3(BasicModelSample.RB_time * (BasicModelSample.wyv_cam_dist - 4f), BasicModelSample.RB_time, 0f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationZ(FMath.Radians(-BasicModelSample.cameraArc_LR * 0.5f)));
					}
					// With wyv_cam_dist = 10 and RB_time = 0.5, the eye is model_pos × 0.5 + (3,
					// 0.5, 5) and the target is model_pos × 0.5 + (-3, 0.5, 0). The return paths
					// apply the chase pitch from cameraArc, not the side-view roll.
					if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
					{
						// RB return path. Here the blend runs the other way: at RB_time = 1 the
						// eye lands on the default (0, 0, wyv_cam_dist), and at 0 it sits beside
						// the model at +(wyv_cam_dist - 4, 1, 0).
						viewMatrix = (Matrix4.LookAt(BasicModelSample.model_pos * (1f - BasicModelSample.RB_time) + new Vector3(BasicModelSample.wyv_cam_dist - 4f - BasicModelSample.RB_time * (BasicModelSample.wyv_cam_dist - 4f), 1f - BasicModelSample.RB_time, BasicModelSample.RB_time * BasicModelSample.wyv_cam_dist), BasicModelSample.model_pos * (1f - BasicModelSample.RB_time) + new Vector3(-(BasicModelSample.wyv_cam_dist - 4f) + BasicModelSample.RB_time * (BasicModelSample.wyv_cam_dist - 4f), 1f - BasicModelSample.RB_time, 0f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationX(FMath.Radians(-BasicModelSample.cameraArc)));
					}
					// With wyv_cam_dist = 10 and LB_time = 1, the eye is model_pos + (6, 1, 0) and
					// the target is model_pos + (-6, 1, 0). The 4 subtracted from wyv_cam_dist
					// brings the side camera 4 units closer than the chase distance.
					if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
					{
						// LB side view. It mirrors the RB view in X, so at LB_time = 1 the camera
						// faces -X, and the roll sign is flipped.
						viewMatrix = (Matrix4.LookAt(BasicModelSample.model_pos * BasicModelSample.LB_time + new Vector3(BasicModelSample.LB_time * (BasicModelSample.wyv_cam_dist - 4f), BasicModelSample.LB_time, BasicModelSample.wyv_cam_dist - BasicModelSample.LB_time * BasicModelSample.wyv_cam_dist), BasicModelSample.model_pos * BasicModelSample.LB_time + new Vector3(-BasicModelSample.LB_time * (BasicModelSample.wyv_cam_dist - 4f), BasicModelSample.LB_time, 0f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationZ(FMath.Radians(BasicModelSample.cameraArc_LR * 0.5f)));
					}
					// At LB_time = 0 the eye is model_pos + (-(wyv_cam_dist - 4), 1, 0). With
					// wyv_cam_dist = 10 and LB_time = 0.5, the eye is model_pos × 0.5 + (-3, 0.5,
					// 5) and the target model_pos × 0.5 + (3, 0.5, 0), so this path looks toward
					// +X.
					if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
					{
						// LB return path. It mirrors the RB return: it ends on the default eye at
						// LB_time = 1 and sits beside the model on the -X side at 0.
						viewMatrix = (Matrix4.LookAt(BasicModelSample.model_pos * (1f - BasicModelSample.LB_time) + new Vector3(-(BasicModelSample.wyv_cam_dist - 4f) + BasicModelSample.LB_time * (BasicModelSample.wyv_cam_dist - 4f), 1f - BasicModelSample.LB_time, BasicModelSample.LB_time * BasicModelSample.wyv_cam_dist), BasicModelSample.model_pos * (1f - BasicModelSample.LB_time) + new Vector3(BasicModelSample.wyv_cam_dist - 4f - BasicModelSample.LB_time * (BasicModelSample.wyv_cam_dist - 4f), 1f - BasicModelSample.LB_time, 0f), new Vector3(0f, 1f, 0f)) * Matrix4.RotationX(FMath.Radians(-BasicModelSample.cameraArc)));
					}
				}
			}
			// These start as zero vectors. On any screen that is neither title nor main (game-over
			// included), both lights stay black and only the ambient term lights the scene.
			Vector3 lightDirection0 = default(Vector3);
			Vector3 lightDirection = default(Vector3);
			Vector3 lightDiffuse0 = default(Vector3);
			Vector3 lightDiffuse = default(Vector3);
			if (BasicModelSample.title_screen)
			{
				// Title light directions point down and toward +X and -X respectively, each with a
				// +Z part. Normalize makes them unit length, so only the diffuse values decide
				// brightness.
				lightDirection0 = new Vector3(1f, -1f, 0.75f).Normalize();
				lightDirection = new Vector3(-1f, -1f, 0.75f).Normalize();
				lightDiffuse0 = new Vector3(0.7f, 0.7f, 0.7f);
				lightDiffuse = new Vector3(0.4f, 0.4f, 0.4f);
			}
			if (BasicModelSample.main_screen)
			{
				// The light directions turn with the side views so the dragon stays lit from the
				// camera's side. The diffuse strengths do not depend on the view.
				if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
				{
					// RB view: both lights point down and toward +X, split by ±Z, which follows
					// the RB camera's +X look direction.
					lightDirection0 = new Vector3(0.75f, -1f, 1f).Normalize();
					lightDirection = new Vector3(0.75f, -1f, -1f).Normalize();
				}
				else
				{
					if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
					{
						// LB view: the mirror of the RB pair, toward -X, which follows the LB
						// camera's -X look direction.
						lightDirection0 = new Vector3(-0.75f, -1f, 1f).Normalize();
						lightDirection = new Vector3(-0.75f, -1f, -1f).Normalize();
					}
					else
					{
						// Chase view, and also both return paths: the pair splits across ±X and
						// points toward -Z, the direction the chase camera looks.
						lightDirection0 = new Vector3(1f, -1f, -0.75f).Normalize();
						lightDirection = new Vector3(-1f, -1f, -0.75f).Normalize();
					}
				}
				// Gameplay lights are brighter than the title pair: 0.9 and 0.6 against 0.7 and
				// 0.4.
				lightDiffuse0 = new Vector3(0.9f, 0.9f, 0.9f);
				lightDiffuse = new Vector3(0.6f, 0.6f, 0.6f);
			}
			// Red damage flash. While dmg_time is strictly between 0 and 0.01, both the
			// ambient and the fog turn dark red. At exactly 0, or once dmg_time reaches that
			// bound, the normal grey values return.
			Vector3 lightAmbient;
			Vector3 fogColor;
			if (BasicModelSample.dmg_time > 0f && BasicModelSample.dmg_time < 0.01f)
			{
				lightAmbient = new Vector3(0.6f, 0f, 0f);
				fogColor = new Vector3(0.6f, 0f, 0f);
			}
			else
			{
				lightAmbient = new Vector3(0.5f, 0.5f, 0.5f);
				fogColor = new Vector3(0.9f, 0.9f, 0.9f);
			}
			// Every Set call below changes this one parameter object, and every model Draw in the
			// frame is given the same program. A value changed mid-frame therefore stays in force
			// for all later models until it is put back, as the laser pass does with the ambient
			// colour.
			BasicParameters parameters = BasicModelSample.program.Parameters;
			parameters.Enable(BasicEnableMode.Light0, true);
			parameters.SetProjectionMatrix(ref projectionMatrix);
			parameters.SetViewMatrix(ref viewMatrix);
			// Two directional lights: index 0 receives the first direction and diffuse chosen
			// above, index 1 the second.
			parameters.SetLightCount(2);
			parameters.SetLightDirection(0, ref lightDirection0);
			parameters.SetLightDiffuse(0, ref lightDiffuse0);
			// The specular colour reuses each light's diffuse colour, so specular highlights scale
			// with the same 0.7/0.4 or 0.9/0.6 strengths.
			parameters.SetLightSpecular(0, ref lightDiffuse0);
			parameters.SetLightDirection(1, ref lightDirection);
			parameters.SetLightDiffuse(1, ref lightDiffuse);
			parameters.SetLightSpecular(1, ref lightDiffuse);
			// Ambient and fog colour both come from the damage test above, so the red tint covers
			// every model drawn in this frame, fogged or not.
			parameters.SetLightAmbient(ref lightAmbient);
			parameters.SetFogColor(ref fogColor);
			// Fog begins at distance 250 and is complete at 700. The floor tiles placed 200 to 600
			// ahead fade into fogColor through this band.
			parameters.SetFogRange(250f, 700f);
			// The viewport is reset to the full screen every frame, so no earlier viewport change
			// can leak into this one.
			BasicModelSample.graphics.SetViewport(0, 0, BasicModelSample.graphics.Screen.Width, BasicModelSample.graphics.Screen.Height);
			// The clear colour is fully transparent black. It only matters wherever the sky model
			// leaves gaps.
			BasicModelSample.graphics.SetClearColor(0f, 0f, 0f, 0f);
			// Clear runs with the transparent black just set, before any blend, cull or depth
			// state below is changed.
			BasicModelSample.graphics.Clear();
			BasicModelSample.graphics.Enable(EnableMode.Blend);
			// Standard alpha blending stays on for the whole frame, so textured effects and
			// sprites composite over what is already drawn.
			BasicModelSample.graphics.SetBlendFunc(BlendFuncMode.Add, BlendFuncFactor.SrcAlpha, BlendFuncFactor.OneMinusSrcAlpha);
			BasicModelSample.graphics.Enable(EnableMode.CullFace);
			// Counter-clockwise faces are culled as back faces. The laser pass below turns culling
			// off temporarily and must restore this state.
			BasicModelSample.graphics.SetCullFace(CullFaceMode.Back, CullFaceDirection.Ccw);
			BasicModelSample.graphics.Enable(EnableMode.DepthTest);
			// LEqual with depth writes on lets a later draw at exactly the same depth still pass,
			// instead of being rejected as it would be with a strict less-than test.
			BasicModelSample.graphics.SetDepthFunc(DepthFuncMode.LEqual, true);
			// Fog is off for the sky, the lock-on lasers and the aim markers so they keep full
			// colour at any distance. It is switched back on before the dragon and the world are
			// drawn.
			parameters.Enable(BasicEnableMode.Fog, false);
			// worldmatrix is scratch space. Every later object overwrites it before use, and this
			// identity value is the one the sky receives.
			Matrix4 worldmatrix = Matrix4.Translation(new Vector3(0f, 0f, 0f));
			// now_loading counts up to 100. Nothing in the 3D scene, except the dragon and walls
			// gated elsewhere, is drawn until it reaches exactly 100.
			if (BasicModelSample.now_loading == 100)
			{
				if (BasicModelSample.title_screen)
				{
					// This rotation is applied only on the title screen, where the sky is not
					// drawn, so it has no visible effect there. Elsewhere the sky is drawn at the
					// identity transform.
					worldmatrix *= Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation));
				}
				if (!BasicModelSample.title_screen)
				{
					// The sky is drawn first with depth writes on, so everything after it
					// depth-tests against the sky's depth values.
					BasicModelSample.sky.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.sky.Update();
					BasicModelSample.sky.Draw(BasicModelSample.graphics, BasicModelSample.program);
				}
				// Lasers and aim markers are drawn only during active play. They are hidden on
				// game-over, once go_gameover reaches 0.5, and while any menu or manual page is
				// open.
				if (BasicModelSample.main_screen && !BasicModelSample.gameover_screen && BasicModelSample.go_gameover < 0.5f && !BasicModelSample.best_record_screen && !BasicModelSample.option_screen && BasicModelSample.manual_screen == 0)
				{
					// A lock-on volley is visible only while lockon_laser_time is in the open
					// range (0, 0.5). Outside that window nothing is written to vertexs and the
					// draw below covers zero vertices.
					if (BasicModelSample.lockon_laser_time > 0f && BasicModelSample.lockon_laser_time < 0.5f)
					{
						// laser_count is rebuilt from zero every frame. It is both the slot index
						// into vertexs and the number of lasers drawn.
						BasicModelSample.laser_count = 0;
						// Boss lasers take the first slots, and monster lasers are appended after
						// them in the same vertexs array.
						if (BasicModelSample.boss_lockon_draw > 0)
						{
							// All three are reassigned on every pass of the loop below, so no
							// offset carries over from one lock-on point to the next.
							float mX = 0f;
							float mY = 0f;
							float mZ = 0f;
							// One laser per boss lock-on point. For each count from 2 to 8, the
							// switch below spreads the points over a grid whose cells are 2 units
							// apart. A count of 1 or more than 8 leaves every point at (0, 0), the
							// boss centre.
							for (int k = 0; k < BasicModelSample.boss_lockon_draw; k++)
							{
								// Reset to the centre for each point. Any point index not listed
								// for the current count stays at (0, 0).
								Vector2 boss_lockon_grid = new Vector2(0f, 0f);
								// Two points: a horizontal pair at grid X = ±2, level with the
								// boss centre.
								if (BasicModelSample.boss_lockon_draw == 2)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, 0f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, 0f);
									}
								}
								// Three points: the two lower corners and a third at (0, 1). It is
								// the only table entry with a coordinate of 1 rather than 0 or ±2.
								if (BasicModelSample.boss_lockon_draw == 3)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, -2f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, -2f);
									}
									if (k == 2)
									{
										boss_lockon_grid = new Vector2(0f, 1f);
									}
								}
								// Four points: the four corners at (±2, ±2), in the order lower
								// left, lower right, upper left, upper right.
								if (BasicModelSample.boss_lockon_draw == 4)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, -2f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, -2f);
									}
									if (k == 2)
									{
										boss_lockon_grid = new Vector2(-2f, 2f);
									}
									if (k == 3)
									{
										boss_lockon_grid = new Vector2(2f, 2f);
									}
								}
								// Five points: the four corners plus the centre.
								if (BasicModelSample.boss_lockon_draw == 5)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, -2f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, -2f);
									}
									if (k == 2)
									{
										boss_lockon_grid = new Vector2(-2f, 2f);
									}
									if (k == 3)
									{
										boss_lockon_grid = new Vector2(2f, 2f);
									}
									if (k == 4)
									{
										boss_lockon_grid = new Vector2(0f, 0f);
									}
								}
								// Six points: two rows of three at Y = -2 and Y = 2. Each row is
								// listed left, right, then middle.
								if (BasicModelSample.boss_lockon_draw == 6)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, -2f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, -2f);
									}
									if (k == 2)
									{
										boss_lockon_grid = new Vector2(0f, -2f);
									}
									if (k == 3)
									{
										boss_lockon_grid = new Vector2(-2f, 2f);
									}
									if (k == 4)
									{
										boss_lockon_grid = new Vector2(2f, 2f);
									}
									if (k == 5)
									{
										boss_lockon_grid = new Vector2(0f, 2f);
									}
								}
								// Seven points: the six of the previous layout plus the centre.
								if (BasicModelSample.boss_lockon_draw == 7)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, -2f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, -2f);
									}
									if (k == 2)
									{
										boss_lockon_grid = new Vector2(0f, -2f);
									}
									if (k == 3)
									{
										boss_lockon_grid = new Vector2(-2f, 2f);
									}
									if (k == 4)
									{
										boss_lockon_grid = new Vector2(2f, 2f);
									}
									if (k == 5)
									{
										boss_lockon_grid = new Vector2(0f, 2f);
									}
									if (k == 6)
									{
										boss_lockon_grid = new Vector2(0f, 0f);
									}
								}
								// Eight points: the full 3 × 3 grid without its centre. k = 6 and
								// 7 fill the middle row at X = ±2.
								if (BasicModelSample.boss_lockon_draw == 8)
								{
									if (k == 0)
									{
										boss_lockon_grid = new Vector2(-2f, -2f);
									}
									if (k == 1)
									{
										boss_lockon_grid = new Vector2(2f, -2f);
									}
									if (k == 2)
									{
										boss_lockon_grid = new Vector2(0f, -2f);
									}
									if (k == 3)
									{
										boss_lockon_grid = new Vector2(-2f, 2f);
									}
									if (k == 4)
									{
										boss_lockon_grid = new Vector2(2f, 2f);
									}
									if (k == 5)
									{
										boss_lockon_grid = new Vector2(0f, 2f);
									}
									if (k == 6)
									{
										boss_lockon_grid = new Vector2(-2f, 0f);
									}
									if (k == 7)
									{
										boss_lockon_grid = new Vector2(2f, 0f);
									}
								}
								// The grid offsets are doubled here, so a cell of 2 becomes 4
								// world units, and each point is shifted by the per-volley
								// lockon_laser_bosshosei values.
								mY = BasicModelSample.lockon_laser_bosshosei + boss_lockon_grid.Y * 2f;
								// The horizontal offset moves the point along Z in the side views
								// and along X in the chase view, so the spread stays across the
								// screen in every view.
								if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
								{
									// Worked example for k = 0 of 4 points, with
									// lockon_laser_bosshosei = 1 and lockon_laser_bosshosei2 = 0.
									// mY = 1 + (-2 × 2) = -3 and mZ = -4, so in the RB view the
									// target is boss_pos + (0, -3, -4).
									mX = 0f;
									mZ = BasicModelSample.lockon_laser_bosshosei2 + boss_lockon_grid.X * 2f;
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
									{
										mX = 0f;
										mZ = BasicModelSample.lockon_laser_bosshosei2 + boss_lockon_grid.X * 2f;
									}
									else
									{
										// Chase view: the same example gives mX = -4 and mZ = 0,
										// so the target is boss_pos + (-4, -3, 0).
										mX = BasicModelSample.lockon_laser_bosshosei2 + boss_lockon_grid.X * 2f;
										mZ = 0f;
									}
								}
								Vector3 boss_lockon_pos;
								Vector3 lockon_pos0;
								Vector3 lockon_pos;
								Vector3 lockon_posms;
								// Each laser grows in three phases split at about 1/6 and 1/3 of
								// lockon_laser_time. In the first phase all three joints move
								// together from the model toward the target at 2/3 of the distance
								// per unit of time. For example, at t = 0.15 they are 10% of the
								// way there.
								if (BasicModelSample.lockon_laser_time < 0.16666f)
								{
									// boss_lockon_pos is the full vector from the dragon to the
									// target point, offset included. With a 60-unit gap and
									// lockon_laser_time = 0.1, each joint sits 60 × 0.1 × 2/3 = 4
									// units out.
									boss_lockon_pos = new Vector3(BasicModelSample.boss_pos.X + mX, BasicModelSample.boss_pos.Y + mY, BasicModelSample.boss_pos.Z + mZ) - BasicModelSample.model_pos;
									lockon_posms = BasicModelSample.model_pos + boss_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
									lockon_pos = BasicModelSample.model_pos + boss_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
									// All three joints coincide in this phase. Only the strip from
									// eyepos to lockon_posms has length; the later segments and
									// the cap collapse onto one point and cover no area.
									lockon_pos0 = BasicModelSample.model_pos + boss_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
								}
								else
								{
									// In the second phase, lockon_posms keeps the phase-one
									// formula, while lockon_pos and lockon_pos0 are measured from
									// lockon_posms toward the target point, using half of the
									// offset.
									if (BasicModelSample.lockon_laser_time < 0.33332f)
									{
										// lockon_posms is recomputed with the phase-one formula,
										// so the base joint keeps moving without a jump across the
										// 0.16666 boundary. At t = 0.25 it is 1/6 of the way to
										// the target.
										boss_lockon_pos = new Vector3(BasicModelSample.boss_pos.X + mX, BasicModelSample.boss_pos.Y + mY, BasicModelSample.boss_pos.Z + mZ) - BasicModelSample.model_pos;
										lockon_posms = BasicModelSample.model_pos + boss_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
										// boss_lockon_pos is reused here. It now runs from
										// lockon_posms to the boss centre plus half of the (mX,
										// mY, mZ) offset, not from the dragon.
										boss_lockon_pos = BasicModelSample.boss_pos + new Vector3(mX, mY, mZ) * 0.5f - lockon_posms;
										// 0.16666 is subtracted from each component of
										// boss_lockon_pos × lockon_laser_time, and × 2 × 0.5
										// leaves the result unscaled. For a gap of (0, 0, -48) at
										// t = 0.25, the joint is at lockon_posms + (-0.16666,
										// -0.16666, -12.16666).
										lockon_pos = lockon_posms + (boss_lockon_pos * BasicModelSample.lockon_laser_time - 0.16666f) * 2f * 0.5f;
										// lockon_pos0 equals lockon_pos throughout this phase, so
										// the tip segment and cap still cover no area.
										lockon_pos0 = lockon_posms + (boss_lockon_pos * BasicModelSample.lockon_laser_time - 0.16666f) * 2f * 0.5f;
									}
									else
									{
										// In the third phase, lockon_pos0 is aimed from lockon_pos
										// toward the bare boss centre with a factor of 2, so the
										// tip closes on the target faster than the middle joints.
										boss_lockon_pos = new Vector3(BasicModelSample.boss_pos.X + mX, BasicModelSample.boss_pos.Y + mY, BasicModelSample.boss_pos.Z + mZ) - BasicModelSample.model_pos;
										lockon_posms = BasicModelSample.model_pos + boss_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
										// The middle joint repeats the phase-two formulas, so it
										// also carries on from where phase two left it.
										boss_lockon_pos = BasicModelSample.boss_pos + new Vector3(mX, mY, mZ) * 0.5f - lockon_posms;
										lockon_pos = lockon_posms + (boss_lockon_pos * BasicModelSample.lockon_laser_time - 0.16666f) * 2f * 0.5f;
										// The third vector runs from lockon_pos to the bare boss
										// centre, with neither the grid offset nor the bosshosei
										// values.
										boss_lockon_pos = BasicModelSample.boss_pos - lockon_pos;
										// For a remaining gap of (0, 0, -20) at t = 0.4, the tip
										// moves by ((0, 0, -8) - 0.33332) × 2 = (-0.66664,
										// -0.66664, -16.66664) from lockon_pos.
										lockon_pos0 = lockon_pos + (boss_lockon_pos * BasicModelSample.lockon_laser_time - 0.33332f) * 2f;
									}
								}
								// Lasers leave from a point 0.6 above the dragon's origin rather
								// than from its feet.
								Vector3 eyepos = BasicModelSample.model_pos + new Vector3(0f, 0.6f, 0f);
								// Each laser takes 42 vertices of 3 floats, so slot n starts at
								// float n * 126. The layout is 18 vertices (6 triangles) of a
								// strip 0.4 wide across Z, then 18 vertices of a strip across Y,
								// then 6 cap vertices around lockon_pos0. Together they chain
								// eyepos → lockon_posms → lockon_pos → lockon_pos0, with the two
								// strips crossed.
								if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
								{
									// RB first strip, quad eyepos → lockon_posms. This triangle
									// joins lockon_posms + Z with both eyepos edges, each edge 0.2
									// off the centre line along Z.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 1] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 2] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 3] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 4] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 5] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 6] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 7] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 8] = eyepos.Z + 0.2f;
									// Second triangle of the same quad: lockon_posms + Z,
									// lockon_posms − Z, eyepos − Z. Floats 0 to 17 of the slot are
									// now written.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 9] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 10] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 11] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 12] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 13] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 14] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 15] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 16] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 17] = eyepos.Z - 0.2f;
									// Floats 18 to 35 form the quad lockon_posms → lockon_pos, in
									// the same ±0.2 Z pattern: one triangle with two +Z corners,
									// one with two −Z corners.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 18] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 19] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 20] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 21] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 22] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 23] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 24] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 25] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 26] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 27] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 28] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 29] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 30] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 31] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 32] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 33] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 34] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 35] = lockon_posms.Z - 0.2f;
									// Floats 36 to 53 form the quad lockon_pos → lockon_pos0, the
									// tip segment of the Z strip.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 36] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 37] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 38] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 39] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 40] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 41] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 42] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 43] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 44] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 45] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 46] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 47] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 48] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 49] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 50] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 51] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 52] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 53] = lockon_pos.Z - 0.2f;
									// Floats 54 to 107 repeat the three quads with the 0.2 offsets
									// on Y instead of Z. This strip crosses the first at right
									// angles, so the beam keeps visible width when one strip is
									// seen edge-on.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 54] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 55] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 56] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 57] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 58] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 59] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 60] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 61] = eyepos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 62] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 63] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 64] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 65] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 66] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 67] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 68] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 69] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 70] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 71] = eyepos.Z;
									// Y-strip quad lockon_posms → lockon_pos, floats 72 to 89.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 72] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 73] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 74] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 75] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 76] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 77] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 78] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 79] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 80] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 81] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 82] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 83] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 84] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 85] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 86] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 87] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 88] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 89] = lockon_posms.Z;
									// Y-strip quad lockon_pos → lockon_pos0, floats 90 to 107.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 90] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 91] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 92] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 93] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 94] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 95] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 96] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 97] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 98] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 99] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 100] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 101] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 102] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 103] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 104] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 105] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 106] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 107] = lockon_pos.Z;
									// Floats 108 to 125 are the cap at lockon_pos0: the triangles
									// (+Y, +Z, −Z) and (−Y, +Z, −Z). Together they form a diamond
									// 0.4 across around the tip.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 108] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 109] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 110] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 111] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 112] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 113] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 114] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 115] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 116] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 117] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 118] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 119] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 120] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 121] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 122] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 123] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 124] = lockon_pos0.Y;
									// The slot ends at float 125. With laser_count = 2 this slot
									// spanned floats 252 to 377, and the next laser starts at 378.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 125] = lockon_pos0.Z - 0.2f;
									// laser_count advances only after all 126 floats are written,
									// so the next laser starts in the next slot.
									BasicModelSample.laser_count++;
								}
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									// The LB block writes the same 126 floats in the same order as
									// the RB block. In both side views the camera looks along X,
									// so Z is the cross-screen axis either way.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 1] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 2] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 3] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 4] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 5] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 6] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 7] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 8] = eyepos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 9] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 10] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 11] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 12] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 13] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 14] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 15] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 16] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 17] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 18] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 19] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 20] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 21] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 22] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 23] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 24] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 25] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 26] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 27] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 28] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 29] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 30] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 31] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 32] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 33] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 34] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 35] = lockon_posms.Z - 0.2f;
									// As in the RB block, floats 36 to 53 join lockon_pos to
									// lockon_pos0.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 36] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 37] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 38] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 39] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 40] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 41] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 42] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 43] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 44] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 45] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 46] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 47] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 48] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 49] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 50] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 51] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 52] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 53] = lockon_pos.Z - 0.2f;
									// The Y strip of the LB laser, identical to the RB one.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 54] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 55] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 56] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 57] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 58] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 59] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 60] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 61] = eyepos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 62] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 63] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 64] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 65] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 66] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 67] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 68] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 69] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 70] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 71] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 72] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 73] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 74] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 75] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 76] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 77] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 78] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 79] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 80] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 81] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 82] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 83] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 84] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 85] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 86] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 87] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 88] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 89] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 90] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 91] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 92] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 93] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 94] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 95] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 96] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 97] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 98] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 99] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 100] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 101] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 102] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 103] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 104] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 105] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 106] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 107] = lockon_pos.Z;
									// The cap at lockon_pos0, again built from ±Y and ±Z corners.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 108] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 109] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 110] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 111] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 112] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 113] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 114] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 115] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 116] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 117] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 118] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 119] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 120] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 121] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 122] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 123] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 124] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 125] = lockon_pos0.Z - 0.2f;
									// Each of the three view blocks advances laser_count after
									// writing its own slot, so a point adds one laser for each
									// block whose view test passes.
									BasicModelSample.laser_count++;
								}
								// The chase-view variant runs only when neither side view is
								// active. It widens the first strip and the cap across X instead
								// of Z, because that is the axis facing the camera in this view.
								if (!(BasicModelSample.RB_time > 0f) || BasicModelSample.center_return)
								{
									if (!(BasicModelSample.LB_time > 0f) || BasicModelSample.center_return)
									{
										// Chase first strip: the ±0.2 offsets move to X, the
										// cross-screen axis when the camera looks along -Z. This
										// triangle joins lockon_posms + X with eyepos − X and
										// eyepos + X.
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3] = lockon_posms.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 1] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 2] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 3] = eyepos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 4] = eyepos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 5] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 6] = eyepos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 7] = eyepos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 8] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 9] = lockon_posms.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 10] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 11] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 12] = lockon_posms.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 13] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 14] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 15] = eyepos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 16] = eyepos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 17] = eyepos.Z;
										// Floats 18 to 35: the quad lockon_posms → lockon_pos in
										// ±X.
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 18] = lockon_pos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 19] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 20] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 21] = lockon_posms.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 22] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 23] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 24] = lockon_posms.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 25] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 26] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 27] = lockon_pos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 28] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 29] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 30] = lockon_pos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 31] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 32] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 33] = lockon_posms.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 34] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 35] = lockon_posms.Z;
										// Floats 36 to 53: the quad lockon_pos → lockon_pos0 in
										// ±X.
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 36] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 37] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 38] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 39] = lockon_pos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 40] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 41] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 42] = lockon_pos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 43] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 44] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 45] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 46] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 47] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 48] = lockon_pos0.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 49] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 50] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 51] = lockon_pos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 52] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 53] = lockon_pos.Z;
										// The Y strip, floats 54 to 107, is the same in all three
										// views. Only the first strip and the cap change axis.
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 54] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 55] = lockon_posms.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 56] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 57] = eyepos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 58] = eyepos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 59] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 60] = eyepos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 61] = eyepos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 62] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 63] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 64] = lockon_posms.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 65] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 66] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 67] = lockon_posms.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 68] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 69] = eyepos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 70] = eyepos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 71] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 72] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 73] = lockon_pos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 74] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 75] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 76] = lockon_posms.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 77] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 78] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 79] = lockon_posms.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 80] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 81] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 82] = lockon_pos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 83] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 84] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 85] = lockon_pos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 86] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 87] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 88] = lockon_posms.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 89] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 90] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 91] = lockon_pos0.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 92] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 93] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 94] = lockon_pos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 95] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 96] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 97] = lockon_pos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 98] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 99] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 100] = lockon_pos0.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 101] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 102] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 103] = lockon_pos0.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 104] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 105] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 106] = lockon_pos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 107] = lockon_pos.Z;
										// Chase cap: the triangles (+Y, +X, −X) and (−Y, +X, −X)
										// around lockon_pos0.
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 108] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 109] = lockon_pos0.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 110] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 111] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 112] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 113] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 114] = lockon_pos0.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 115] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 116] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 117] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 118] = lockon_pos0.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 119] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 120] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 121] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 122] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 123] = lockon_pos0.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 124] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 125] = lockon_pos0.Z;
										// laser_count advances after the chase slot, as after the
										// side slots.
										BasicModelSample.laser_count++;
									}
								}
							}
						}
						// Monster lasers share the same slots after the boss lasers and stop once
						// 8 slots are in use. vertexs must hold at least laser_count × 126 floats
						// for every laser written this frame.
						for (int i = 0; i < BasicModelSample.mons_pos.Length; i++)
						{
							// The < 8 test runs once per monster, before any of its blocks write.
							// Monster lasers are therefore started only while fewer than 8 slots
							// are in use.
							if (BasicModelSample.mons_show[i] && BasicModelSample.mons_lockon[i] && BasicModelSample.laser_count < 8)
							{
								// These stay zero unless a lock-on slot below names this monster.
								float mX = 0f;
								float mY = 0f;
								float mZ = 0f;
								// The per-laser offsets are looked up by scanning the 8 lock-on
								// slots for the one that targets monster i. The last matching slot
								// wins. If none matches, the offsets stay zero and the laser aims
								// at the monster's centre.
								for (int j = 0; j < 8; j++)
								{
									// For lockon_laser_monsno = {3, 5, 3, …} and monster 3, slots
									// 0 and 2 both match. The values kept are slot 2's
									// lockon_laser_hosei and lockon_laser_hosei2.
									if (BasicModelSample.lockon_laser_monsno[j] == i)
									{
										// mY is the per-slot vertical offset. Unlike the boss
										// path, no grid term is added.
										mY = BasicModelSample.lockon_laser_hosei[j];
										if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
										{
											// As in the boss block, the side views put
											// lockon_laser_hosei2 into mZ. The result is used
											// directly as (mX, mY, mZ), so the spread lands on
											// world Z in the side views and on world X in the
											// chase view.
											mX = 0f;
											mZ = BasicModelSample.lockon_laser_hosei2[j];
										}
										else
										{
											if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
											{
												mX = 0f;
												mZ = BasicModelSample.lockon_laser_hosei2[j];
											}
											else
											{
												// Chase view: the horizontal offset goes into mX.
												mX = BasicModelSample.lockon_laser_hosei2[j];
												mZ = 0f;
											}
										}
									}
								}
								Vector3 mons_lockon_pos;
								Vector3 lockon_pos0;
								Vector3 lockon_pos;
								Vector3 lockon_posms;
								if (BasicModelSample.lockon_laser_time < 0.16666f)
								{
									// Phase one uses the full offset: the vector runs from the
									// dragon to mons_pos[i] + (mX, mY, mZ), so all three joints
									// move together along it.
									mons_lockon_pos = BasicModelSample.mons_pos[i] + new Vector3(mX, mY, mZ) - BasicModelSample.model_pos;
									lockon_posms = BasicModelSample.model_pos + mons_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
									lockon_pos = BasicModelSample.model_pos + mons_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
									lockon_pos0 = BasicModelSample.model_pos + mons_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
								}
								else
								{
									if (BasicModelSample.lockon_laser_time < 0.33332f)
									{
										// As in the boss path, the base joint keeps the phase-one
										// formula, so it moves on without a jump at the phase
										// boundary.
										mons_lockon_pos = BasicModelSample.mons_pos[i] + new Vector3(mX, mY, mZ) - BasicModelSample.model_pos;
										lockon_posms = BasicModelSample.model_pos + mons_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
										// Phase two aims at the monster plus half its offset,
										// matching the boss lasers.
										mons_lockon_pos = BasicModelSample.mons_pos[i] + new Vector3(mX, mY, mZ) * 0.5f - lockon_posms;
										// The same per-component subtraction of 0.16666 as in the
										// boss path. lockon_pos and lockon_pos0 are equal in this
										// phase.
										lockon_pos = lockon_posms + (mons_lockon_pos * BasicModelSample.lockon_laser_time - 0.16666f) * 2f * 0.5f;
										lockon_pos0 = lockon_posms + (mons_lockon_pos * BasicModelSample.lockon_laser_time - 0.16666f) * 2f * 0.5f;
									}
									else
									{
										// Phase three rebuilds both earlier joints before aiming
										// the tip.
										mons_lockon_pos = BasicModelSample.mons_pos[i] + new Vector3(mX, mY, mZ) - BasicModelSample.model_pos;
										lockon_posms = BasicModelSample.model_pos + mons_lockon_pos * BasicModelSample.lockon_laser_time * 2f * 0.33333334f;
										mons_lockon_pos = BasicModelSample.mons_pos[i] + new Vector3(mX, mY, mZ) * 0.5f - lockon_posms;
										lockon_pos = lockon_posms + (mons_lockon_pos * BasicModelSample.lockon_laser_time - 0.16666f) * 2f * 0.5f;
										// Phase three aims the tip at the bare monster centre,
										// ignoring the offset.
										mons_lockon_pos = BasicModelSample.mons_pos[i] - lockon_pos;
										// 0.33332 is subtracted per component and the result
										// doubled, as in the boss path.
										lockon_pos0 = lockon_pos + (mons_lockon_pos * BasicModelSample.lockon_laser_time - 0.33332f) * 2f;
									}
								}
								// Monster lasers leave from the same point, 0.6 above model_pos,
								// as boss lasers.
								Vector3 eyepos = BasicModelSample.model_pos + new Vector3(0f, 0.6f, 0f);
								if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
								{
									// This RB slot has the same float layout as the boss RB block:
									// the Z strip in floats 0–53, the Y strip in 54–107 and the
									// cap in 108–125.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 1] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 2] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 3] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 4] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 5] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 6] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 7] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 8] = eyepos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 9] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 10] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 11] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 12] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 13] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 14] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 15] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 16] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 17] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 18] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 19] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 20] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 21] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 22] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 23] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 24] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 25] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 26] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 27] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 28] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 29] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 30] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 31] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 32] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 33] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 34] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 35] = lockon_posms.Z - 0.2f;
									// The tip segment of the Z strip, lockon_pos → lockon_pos0.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 36] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 37] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 38] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 39] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 40] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 41] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 42] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 43] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 44] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 45] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 46] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 47] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 48] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 49] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 50] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 51] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 52] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 53] = lockon_pos.Z - 0.2f;
									// The Y strip starts here, as in every other block.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 54] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 55] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 56] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 57] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 58] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 59] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 60] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 61] = eyepos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 62] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 63] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 64] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 65] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 66] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 67] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 68] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 69] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 70] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 71] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 72] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 73] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 74] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 75] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 76] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 77] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 78] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 79] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 80] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 81] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 82] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 83] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 84] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 85] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 86] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 87] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 88] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 89] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 90] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 91] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 92] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 93] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 94] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 95] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 96] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 97] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 98] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 99] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 100] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 101] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 102] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 103] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 104] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 105] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 106] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 107] = lockon_pos.Z;
									// The cap triangles (+Y, +Z, −Z) and (−Y, +Z, −Z).
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 108] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 109] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 110] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 111] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 112] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 113] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 114] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 115] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 116] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 117] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 118] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 119] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 120] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 121] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 122] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 123] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 124] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 125] = lockon_pos0.Z - 0.2f;
									// One slot is used for this monster in the RB view.
									BasicModelSample.laser_count++;
								}
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									// LB monster slot, identical in layout to the RB monster slot.
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 1] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 2] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 3] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 4] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 5] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 6] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 7] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 8] = eyepos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 9] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 10] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 11] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 12] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 13] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 14] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 15] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 16] = eyepos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 17] = eyepos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 18] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 19] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 20] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 21] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 22] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 23] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 24] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 25] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 26] = lockon_posms.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 27] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 28] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 29] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 30] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 31] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 32] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 33] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 34] = lockon_posms.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 35] = lockon_posms.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 36] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 37] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 38] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 39] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 40] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 41] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 42] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 43] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 44] = lockon_pos.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 45] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 46] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 47] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 48] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 49] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 50] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 51] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 52] = lockon_pos.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 53] = lockon_pos.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 54] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 55] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 56] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 57] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 58] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 59] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 60] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 61] = eyepos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 62] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 63] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 64] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 65] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 66] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 67] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 68] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 69] = eyepos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 70] = eyepos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 71] = eyepos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 72] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 73] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 74] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 75] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 76] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 77] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 78] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 79] = lockon_posms.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 80] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 81] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 82] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 83] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 84] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 85] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 86] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 87] = lockon_posms.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 88] = lockon_posms.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 89] = lockon_posms.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 90] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 91] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 92] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 93] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 94] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 95] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 96] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 97] = lockon_pos.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 98] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 99] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 100] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 101] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 102] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 103] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 104] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 105] = lockon_pos.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 106] = lockon_pos.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 107] = lockon_pos.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 108] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 109] = lockon_pos0.Y + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 110] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 111] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 112] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 113] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 114] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 115] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 116] = lockon_pos0.Z - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 117] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 118] = lockon_pos0.Y - 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 119] = lockon_pos0.Z;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 120] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 121] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 122] = lockon_pos0.Z + 0.2f;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 123] = lockon_pos0.X;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 124] = lockon_pos0.Y;
									BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 125] = lockon_pos0.Z - 0.2f;
									// One slot is used for this monster in the LB view.
									BasicModelSample.laser_count++;
								}
								// Reached only when neither side-view test passes, exactly as in
								// the boss path.
								if (!(BasicModelSample.RB_time > 0f) || BasicModelSample.center_return)
								{
									if (!(BasicModelSample.LB_time > 0f) || BasicModelSample.center_return)
									{
										// Chase layout: the X strip in floats 0–53, the Y strip in
										// 54–107, and the cap in 108–125 with ±X corners.
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3] = lockon_posms.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 1] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 2] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 3] = eyepos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 4] = eyepos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 5] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 6] = eyepos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 7] = eyepos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 8] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 9] = lockon_posms.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 10] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 11] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 12] = lockon_posms.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 13] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 14] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 15] = eyepos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 16] = eyepos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 17] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 18] = lockon_pos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 19] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 20] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 21] = lockon_posms.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 22] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 23] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 24] = lockon_posms.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 25] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 26] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 27] = lockon_pos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 28] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 29] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 30] = lockon_pos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 31] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 32] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 33] = lockon_posms.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 34] = lockon_posms.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 35] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 36] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 37] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 38] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 39] = lockon_pos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 40] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 41] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 42] = lockon_pos.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 43] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 44] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 45] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 46] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 47] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 48] = lockon_pos0.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 49] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 50] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 51] = lockon_pos.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 52] = lockon_pos.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 53] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 54] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 55] = lockon_posms.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 56] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 57] = eyepos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 58] = eyepos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 59] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 60] = eyepos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 61] = eyepos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 62] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 63] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 64] = lockon_posms.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 65] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 66] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 67] = lockon_posms.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 68] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 69] = eyepos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 70] = eyepos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 71] = eyepos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 72] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 73] = lockon_pos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 74] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 75] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 76] = lockon_posms.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 77] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 78] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 79] = lockon_posms.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 80] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 81] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 82] = lockon_pos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 83] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 84] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 85] = lockon_pos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 86] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 87] = lockon_posms.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 88] = lockon_posms.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 89] = lockon_posms.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 90] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 91] = lockon_pos0.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 92] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 93] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 94] = lockon_pos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 95] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 96] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 97] = lockon_pos.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 98] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 99] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 100] = lockon_pos0.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 101] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 102] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 103] = lockon_pos0.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 104] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 105] = lockon_pos.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 106] = lockon_pos.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 107] = lockon_pos.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 108] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 109] = lockon_pos0.Y + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 110] = lockon_pos0.Z;
										// The cap triangles (+Y, +X, −X) and (−Y, +X, −X).
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 111] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 112] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 113] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 114] = lockon_pos0.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 115] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 116] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 117] = lockon_pos0.X;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 118] = lockon_pos0.Y - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 119] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 120] = lockon_pos0.X + 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 121] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 122] = lockon_pos0.Z;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 123] = lockon_pos0.X - 0.2f;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 124] = lockon_pos0.Y;
										BasicModelSample.vertexs[BasicModelSample.laser_count * 42 * 3 + 125] = lockon_pos0.Z;
										// One slot is used for this monster in the chase view.
										BasicModelSample.laser_count++;
									}
								}
							}
						}
						// The buffer is uploaded only when at least one laser was built. With zero
						// lasers, the DrawArrays below draws nothing from whatever the buffer held
						// before.
						if (BasicModelSample.laser_count > 0)
						{
							// The whole vertexs array is passed from vertex 0, but only the first
							// 42 × laser_count vertices are drawn. Slots past the last laser are
							// never shown.
							BasicModelSample.vertexBuffer.SetVertices(0, BasicModelSample.vertexs);
						}
						// Ambient is forced to full white so the laser texture appears at full
						// brightness regardless of the damage tint. The saved value is restored
						// right after the draw, because every later model uses these parameters.
						Vector3 lightAmbient_tmp = lightAmbient;
						lightAmbient = new Vector3(1f, 1f, 1f);
						parameters.SetLightAmbient(ref lightAmbient);
						// Culling is off because the laser strips are single-sided quads and must
						// stay visible from both sides. It is reset to back-face CCW before
						// anything else is drawn.
						BasicModelSample.graphics.SetCullFace(CullFaceMode.None, CullFaceDirection.Cw);
						// The laser texture is bound to unit 0 for this draw only. Unit 0 is
						// rebound to textureUnified before the sprite pass.
						BasicModelSample.graphics.SetTexture(0, BasicModelSample.Lockon_laserTex);
						// The shared vertexBuffer is bound to stream 0 for the laser draw.
						BasicModelSample.graphics.SetVertexBuffer(0, BasicModelSample.vertexBuffer);
						// 42 vertices per laser; for example, 5 lasers draw 210 vertices as 70
						// triangles.
						BasicModelSample.graphics.DrawArrays(DrawMode.Triangles, 0, 42 * BasicModelSample.laser_count);
						// Culling is put back before the ambient and before the aim markers below
						// are drawn.
						BasicModelSample.graphics.SetCullFace(CullFaceMode.Back, CullFaceDirection.Ccw);
						lightAmbient = lightAmbient_tmp;
						// Restoring here keeps the damage tint on the aim markers and on
						// everything after them.
						parameters.SetLightAmbient(ref lightAmbient);
					}
					// The aim marker is drawn three times at 1.5, 2 and 2.5 units along the
					// direction from the dragon to the aim point, giving a short dotted sight
					// line.
					if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
					{
						// In the RB side view the aim point is placed wyv_cam_dist to the +X side,
						// and the markers are turned 90 degrees to face the camera. syojun_LR_pos
						// keeps its other components from earlier frames.
						BasicModelSample.syojun_LR_pos.X = BasicModelSample.model_pos.X + BasicModelSample.wyv_cam_dist;
						// With wyv_cam_dist = 10 and the other components of syojun_LR_pos equal
						// to model_pos, meirei is (1, 0, 0). The markers then sit at X + 1.5, + 2
						// and + 2.5 from the dragon.
						Vector3 meirei = BasicModelSample.syojun_LR_pos - BasicModelSample.model_pos;
						meirei.Normalize();
						worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 1.5f) * Matrix4.RotationY(FMath.Radians(90f));
						// Each marker follows the same order: set the world matrix, Update, then
						// Draw. The one syojun model is reused for all three positions.
						BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.syojun.Update();
						BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
						// Second marker, 2 units out along meirei.
						worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 2f) * Matrix4.RotationY(FMath.Radians(90f));
						BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.syojun.Update();
						BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
						// Third marker, 2.5 units out along meirei.
						worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 2.5f) * Matrix4.RotationY(FMath.Radians(90f));
						BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.syojun.Update();
						BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
					else
					{
						if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
						{
							// In the LB view the aim point is on the -X side and the markers are
							// turned 270 degrees.
							BasicModelSample.syojun_LR_pos.X = BasicModelSample.model_pos.X - BasicModelSample.wyv_cam_dist;
							// The same example here gives meirei = (-1, 0, 0), so the markers line
							// up on the -X side of the dragon.
							Vector3 meirei = BasicModelSample.syojun_LR_pos - BasicModelSample.model_pos;
							meirei.Normalize();
							// The 270 degree turn faces the marker toward the LB camera, which
							// looks along -X.
							worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 1.5f) * Matrix4.RotationY(FMath.Radians(270f));
							BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.syojun.Update();
							BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
							worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 2f) * Matrix4.RotationY(FMath.Radians(270f));
							BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.syojun.Update();
							BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
							worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 2.5f) * Matrix4.RotationY(FMath.Radians(270f));
							BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.syojun.Update();
							BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
						else
						{
							// In the chase view the aim point is 15 units ahead on -Z. Its X and Y
							// are left as they were, so the sight line follows wherever syojun_pos
							// was last set.
							BasicModelSample.syojun_pos.Z = -15f;
							// If syojun_pos.X and .Y equal model_pos and model_pos.Z = 0, meirei
							// is (0, 0, -1). The markers then run straight ahead at Z = -1.5, -2
							// and -2.5.
							Vector3 meirei = BasicModelSample.syojun_pos - BasicModelSample.model_pos;
							meirei.Normalize();
							// The chase markers use CameraDefaultRotation, as the other chase-view
							// billboards below do.
							worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 1.5f) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation));
							BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.syojun.Update();
							BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
							worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 2f) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation));
							BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.syojun.Update();
							BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
							worldmatrix = Matrix4.Translation(BasicModelSample.model_pos + meirei * 2.5f) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation));
							BasicModelSample.syojun.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.syojun.Update();
							BasicModelSample.syojun.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
					}
				}
			}
			// Fog is on from here for the dragon, floor, enemies, effects and walls.
			parameters.Enable(BasicEnableMode.Fog, true);
			if (BasicModelSample.now_loading == 100 && !BasicModelSample.title_screen)
			{
				worldmatrix = Matrix4.Translation(new Vector3(0f, -30f, -400f));
			}
			// This test does not include title_screen, so the dragon is also drawn under the title
			// camera set up above.
			if (BasicModelSample.now_loading == 100 && !BasicModelSample.gameover_screen && BasicModelSample.go_gameover < 0.5f && !BasicModelSample.best_record_screen && !BasicModelSample.option_screen && BasicModelSample.manual_screen == 0)
			{
				// In the side views the dragon is drawn at its position with no rotation. Its
				// roll, yaw and pitch apply only in the chase view.
				if ((BasicModelSample.RB_time > 0f && !BasicModelSample.center_return) || (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return))
				{
					worldmatrix = Matrix4.Translation(BasicModelSample.model_pos);
				}
				else
				{
					// Rotations are applied Z, then Y, then X after the translation, so the dragon
					// turns about its own origin rather than the world origin.
					worldmatrix = (Matrix4.Translation(BasicModelSample.model_pos) * Matrix4.RotationZ(BasicModelSample.model_rotate_z) * Matrix4.RotationY(BasicModelSample.model_rotate_y) * Matrix4.RotationX(BasicModelSample.model_rotate_x));
				}
				// Motion 1 is for the RB view, 2 for LB, and 0 otherwise. The motion is switched
				// only when it differs from the current one, because setting it every frame would
				// restart the animation from time 0.
				if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return && BasicModelSample.model.CurrentMotion != 1)
				{
					BasicModelSample.model.SetCurrentMotion(1, 0f);
				}
				else
				{
					if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return && BasicModelSample.model.CurrentMotion != 2)
					{
						BasicModelSample.model.SetCurrentMotion(2, 0f);
					}
					else
					{
						// This extra test is needed because the else branches are also reached
						// when a side view is active and its motion is already set. Without it,
						// that frame would switch the dragon back to motion 0 and restart it.
						if ((BasicModelSample.RB_time <= 0f || BasicModelSample.center_return) && (BasicModelSample.LB_time <= 0f || BasicModelSample.center_return))
						{
							if (BasicModelSample.model.CurrentMotion != 0)
							{
								BasicModelSample.model.SetCurrentMotion(0, 0f);
							}
						}
					}
				}
				// The order is world matrix, Animate, Update, Draw, so the pose advanced by _time
				// is applied before the model is drawn.
				BasicModelSample.model.SetWorldMatrix(ref worldmatrix);
				// The elapsed time is zero on the first frame, so the first pose is the motion's
				// start pose.
				BasicModelSample.model.Animate(_time);
				BasicModelSample.model.Update();
				BasicModelSample.model.Draw(BasicModelSample.graphics, BasicModelSample.program);
			}
			// Floor re-spacing runs before the tiles are drawn, so this frame already shows the
			// corrected layout. The floor is handled only after loading and outside the title
			// screen.
			if (BasicModelSample.now_loading == 100 && !BasicModelSample.title_screen)
			{
				// The 16 floor tiles form four rows of four, 200 units apart in Z. The rows are
				// {6,0,3,13}, {7,1,4,14}, {8,2,5,15} and {11,9,10,12}. Tiles 0, 1, 2 and 9 stand
				// for the rows. Whichever of them has the largest Z sets the other three rows at
				// 200, 400 and 600 behind it, so the rows keep even spacing as the floor scrolls.
				if (BasicModelSample.floor_pos[9].Z > BasicModelSample.floor_pos[0].Z && BasicModelSample.floor_pos[9].Z > BasicModelSample.floor_pos[1].Z && BasicModelSample.floor_pos[9].Z > BasicModelSample.floor_pos[2].Z)
				{
					// If floor_pos[9].Z = 100, row {6,0,3,13} moves to -100, row {7,1,4,14} to
					// -300 and row {8,2,5,15} to -500.
					BasicModelSample.floor_pos[6].Z = BasicModelSample.floor_pos[9].Z - 200f;
					BasicModelSample.floor_pos[0].Z = BasicModelSample.floor_pos[9].Z - 200f;
					BasicModelSample.floor_pos[3].Z = BasicModelSample.floor_pos[9].Z - 200f;
					BasicModelSample.floor_pos[13].Z = BasicModelSample.floor_pos[9].Z - 200f;
					BasicModelSample.floor_pos[7].Z = BasicModelSample.floor_pos[9].Z - 400f;
					BasicModelSample.floor_pos[1].Z = BasicModelSample.floor_pos[9].Z - 400f;
					BasicModelSample.floor_pos[4].Z = BasicModelSample.floor_pos[9].Z - 400f;
					BasicModelSample.floor_pos[14].Z = BasicModelSample.floor_pos[9].Z - 400f;
					BasicModelSample.floor_pos[8].Z = BasicModelSample.floor_pos[9].Z - 600f;
					BasicModelSample.floor_pos[2].Z = BasicModelSample.floor_pos[9].Z - 600f;
					BasicModelSample.floor_pos[5].Z = BasicModelSample.floor_pos[9].Z - 600f;
					BasicModelSample.floor_pos[15].Z = BasicModelSample.floor_pos[9].Z - 600f;
				}
				// Same re-spacing with tile 0's row in front: the next rows are the 1, 2 and 9
				// rows. The row order is cyclic (9 → 0 → 1 → 2 → 9), so the row behind the last
				// one wraps to the first.
				if (BasicModelSample.floor_pos[0].Z > BasicModelSample.floor_pos[1].Z && BasicModelSample.floor_pos[0].Z > BasicModelSample.floor_pos[2].Z && BasicModelSample.floor_pos[0].Z > BasicModelSample.floor_pos[9].Z)
				{
					// With floor_pos[0].Z = 50, the rows follow at -150, -350 and -550, and the 9
					// row comes last.
					BasicModelSample.floor_pos[7].Z = BasicModelSample.floor_pos[0].Z - 200f;
					BasicModelSample.floor_pos[1].Z = BasicModelSample.floor_pos[0].Z - 200f;
					BasicModelSample.floor_pos[4].Z = BasicModelSample.floor_pos[0].Z - 200f;
					BasicModelSample.floor_pos[14].Z = BasicModelSample.floor_pos[0].Z - 200f;
					BasicModelSample.floor_pos[8].Z = BasicModelSample.floor_pos[0].Z - 400f;
					BasicModelSample.floor_pos[2].Z = BasicModelSample.floor_pos[0].Z - 400f;
					BasicModelSample.floor_pos[5].Z = BasicModelSample.floor_pos[0].Z - 400f;
					BasicModelSample.floor_pos[15].Z = BasicModelSample.floor_pos[0].Z - 400f;
					BasicModelSample.floor_pos[11].Z = BasicModelSample.floor_pos[0].Z - 600f;
					BasicModelSample.floor_pos[9].Z = BasicModelSample.floor_pos[0].Z - 600f;
					BasicModelSample.floor_pos[10].Z = BasicModelSample.floor_pos[0].Z - 600f;
					BasicModelSample.floor_pos[12].Z = BasicModelSample.floor_pos[0].Z - 600f;
				}
				// Row 1 in front: rows 2, 9 and 0 follow 200, 400 and 600 behind. Each strict test
				// fails on a tie, so two leaders at equal Z leave the spacing untouched that
				// frame.
				if (BasicModelSample.floor_pos[1].Z > BasicModelSample.floor_pos[2].Z && BasicModelSample.floor_pos[1].Z > BasicModelSample.floor_pos[9].Z && BasicModelSample.floor_pos[1].Z > BasicModelSample.floor_pos[0].Z)
				{
					BasicModelSample.floor_pos[8].Z = BasicModelSample.floor_pos[1].Z - 200f;
					BasicModelSample.floor_pos[2].Z = BasicModelSample.floor_pos[1].Z - 200f;
					BasicModelSample.floor_pos[5].Z = BasicModelSample.floor_pos[1].Z - 200f;
					BasicModelSample.floor_pos[15].Z = BasicModelSample.floor_pos[1].Z - 200f;
					BasicModelSample.floor_pos[11].Z = BasicModelSample.floor_pos[1].Z - 400f;
					BasicModelSample.floor_pos[9].Z = BasicModelSample.floor_pos[1].Z - 400f;
					BasicModelSample.floor_pos[10].Z = BasicModelSample.floor_pos[1].Z - 400f;
					BasicModelSample.floor_pos[12].Z = BasicModelSample.floor_pos[1].Z - 400f;
					BasicModelSample.floor_pos[6].Z = BasicModelSample.floor_pos[1].Z - 600f;
					BasicModelSample.floor_pos[0].Z = BasicModelSample.floor_pos[1].Z - 600f;
					BasicModelSample.floor_pos[3].Z = BasicModelSample.floor_pos[1].Z - 600f;
					BasicModelSample.floor_pos[13].Z = BasicModelSample.floor_pos[1].Z - 600f;
				}
				// Row 2 in front: rows 9, 0 and 1 follow. After any case runs, its leader stays
				// strictly in front, so the later tests in this frame do not fire.
				if (BasicModelSample.floor_pos[2].Z > BasicModelSample.floor_pos[9].Z && BasicModelSample.floor_pos[2].Z > BasicModelSample.floor_pos[0].Z && BasicModelSample.floor_pos[2].Z > BasicModelSample.floor_pos[1].Z)
				{
					BasicModelSample.floor_pos[11].Z = BasicModelSample.floor_pos[2].Z - 200f;
					BasicModelSample.floor_pos[9].Z = BasicModelSample.floor_pos[2].Z - 200f;
					BasicModelSample.floor_pos[10].Z = BasicModelSample.floor_pos[2].Z - 200f;
					BasicModelSample.floor_pos[12].Z = BasicModelSample.floor_pos[2].Z - 200f;
					BasicModelSample.floor_pos[6].Z = BasicModelSample.floor_pos[2].Z - 400f;
					BasicModelSample.floor_pos[0].Z = BasicModelSample.floor_pos[2].Z - 400f;
					BasicModelSample.floor_pos[3].Z = BasicModelSample.floor_pos[2].Z - 400f;
					BasicModelSample.floor_pos[13].Z = BasicModelSample.floor_pos[2].Z - 400f;
					BasicModelSample.floor_pos[7].Z = BasicModelSample.floor_pos[2].Z - 600f;
					BasicModelSample.floor_pos[1].Z = BasicModelSample.floor_pos[2].Z - 600f;
					BasicModelSample.floor_pos[4].Z = BasicModelSample.floor_pos[2].Z - 600f;
					BasicModelSample.floor_pos[14].Z = BasicModelSample.floor_pos[2].Z - 600f;
				}
				// Columns work the same way along X: {6,7,8,11}, {0,1,2,9}, {3,4,5,10} and
				// {13,14,15,12}, 200 apart. The column with the smallest X, judged by tiles 6, 0,
				// 3 and 13, places the others at +200, +400 and +600. The column order is cyclic:
				// 6 → 0 → 3 → 13 → 6.
				if (BasicModelSample.floor_pos[6].X < BasicModelSample.floor_pos[0].X && BasicModelSample.floor_pos[6].X < BasicModelSample.floor_pos[3].X && BasicModelSample.floor_pos[6].X < BasicModelSample.floor_pos[13].X)
				{
					// If floor_pos[6].X = -300, column {0,1,2,9} moves to -100, {3,4,5,10} to 100
					// and {12,13,14,15} to 300.
					BasicModelSample.floor_pos[0].X = BasicModelSample.floor_pos[6].X + 200f;
					BasicModelSample.floor_pos[1].X = BasicModelSample.floor_pos[6].X + 200f;
					BasicModelSample.floor_pos[2].X = BasicModelSample.floor_pos[6].X + 200f;
					BasicModelSample.floor_pos[9].X = BasicModelSample.floor_pos[6].X + 200f;
					BasicModelSample.floor_pos[3].X = BasicModelSample.floor_pos[6].X + 400f;
					BasicModelSample.floor_pos[4].X = BasicModelSample.floor_pos[6].X + 400f;
					BasicModelSample.floor_pos[5].X = BasicModelSample.floor_pos[6].X + 400f;
					BasicModelSample.floor_pos[10].X = BasicModelSample.floor_pos[6].X + 400f;
					BasicModelSample.floor_pos[12].X = BasicModelSample.floor_pos[6].X + 600f;
					BasicModelSample.floor_pos[13].X = BasicModelSample.floor_pos[6].X + 600f;
					BasicModelSample.floor_pos[14].X = BasicModelSample.floor_pos[6].X + 600f;
					BasicModelSample.floor_pos[15].X = BasicModelSample.floor_pos[6].X + 600f;
				}
				// Column 0 leftmost: column 3 goes to +200, column 13 to +400 and column 6 to
				// +600.
				if (BasicModelSample.floor_pos[0].X < BasicModelSample.floor_pos[3].X && BasicModelSample.floor_pos[0].X < BasicModelSample.floor_pos[6].X && BasicModelSample.floor_pos[0].X < BasicModelSample.floor_pos[13].X)
				{
					BasicModelSample.floor_pos[3].X = BasicModelSample.floor_pos[0].X + 200f;
					BasicModelSample.floor_pos[4].X = BasicModelSample.floor_pos[0].X + 200f;
					BasicModelSample.floor_pos[5].X = BasicModelSample.floor_pos[0].X + 200f;
					BasicModelSample.floor_pos[10].X = BasicModelSample.floor_pos[0].X + 200f;
					BasicModelSample.floor_pos[12].X = BasicModelSample.floor_pos[0].X + 400f;
					BasicModelSample.floor_pos[13].X = BasicModelSample.floor_pos[0].X + 400f;
					BasicModelSample.floor_pos[14].X = BasicModelSample.floor_pos[0].X + 400f;
					BasicModelSample.floor_pos[15].X = BasicModelSample.floor_pos[0].X + 400f;
					BasicModelSample.floor_pos[6].X = BasicModelSample.floor_pos[0].X + 600f;
					BasicModelSample.floor_pos[7].X = BasicModelSample.floor_pos[0].X + 600f;
					BasicModelSample.floor_pos[8].X = BasicModelSample.floor_pos[0].X + 600f;
					BasicModelSample.floor_pos[11].X = BasicModelSample.floor_pos[0].X + 600f;
				}
				// Column 13 leftmost: columns 6, 0 and 3 follow at +200, +400 and +600.
				if (BasicModelSample.floor_pos[13].X < BasicModelSample.floor_pos[6].X && BasicModelSample.floor_pos[13].X < BasicModelSample.floor_pos[0].X && BasicModelSample.floor_pos[13].X < BasicModelSample.floor_pos[3].X)
				{
					BasicModelSample.floor_pos[6].X = BasicModelSample.floor_pos[13].X + 200f;
					BasicModelSample.floor_pos[7].X = BasicModelSample.floor_pos[13].X + 200f;
					BasicModelSample.floor_pos[8].X = BasicModelSample.floor_pos[13].X + 200f;
					BasicModelSample.floor_pos[11].X = BasicModelSample.floor_pos[13].X + 200f;
					BasicModelSample.floor_pos[0].X = BasicModelSample.floor_pos[13].X + 400f;
					BasicModelSample.floor_pos[1].X = BasicModelSample.floor_pos[13].X + 400f;
					BasicModelSample.floor_pos[2].X = BasicModelSample.floor_pos[13].X + 400f;
					BasicModelSample.floor_pos[9].X = BasicModelSample.floor_pos[13].X + 400f;
					BasicModelSample.floor_pos[3].X = BasicModelSample.floor_pos[13].X + 600f;
					BasicModelSample.floor_pos[4].X = BasicModelSample.floor_pos[13].X + 600f;
					BasicModelSample.floor_pos[5].X = BasicModelSample.floor_pos[13].X + 600f;
					BasicModelSample.floor_pos[10].X = BasicModelSample.floor_pos[13].X + 600f;
				}
				// Column 3 leftmost: columns 13, 6 and 0 follow. Only X and Z are rewritten here;
				// each tile's Y is left as it was.
				if (BasicModelSample.floor_pos[3].X < BasicModelSample.floor_pos[6].X && BasicModelSample.floor_pos[3].X < BasicModelSample.floor_pos[0].X && BasicModelSample.floor_pos[3].X < BasicModelSample.floor_pos[13].X)
				{
					BasicModelSample.floor_pos[12].X = BasicModelSample.floor_pos[3].X + 200f;
					BasicModelSample.floor_pos[13].X = BasicModelSample.floor_pos[3].X + 200f;
					BasicModelSample.floor_pos[14].X = BasicModelSample.floor_pos[3].X + 200f;
					BasicModelSample.floor_pos[15].X = BasicModelSample.floor_pos[3].X + 200f;
					BasicModelSample.floor_pos[6].X = BasicModelSample.floor_pos[3].X + 400f;
					BasicModelSample.floor_pos[7].X = BasicModelSample.floor_pos[3].X + 400f;
					BasicModelSample.floor_pos[8].X = BasicModelSample.floor_pos[3].X + 400f;
					BasicModelSample.floor_pos[11].X = BasicModelSample.floor_pos[3].X + 400f;
					BasicModelSample.floor_pos[0].X = BasicModelSample.floor_pos[3].X + 600f;
					BasicModelSample.floor_pos[1].X = BasicModelSample.floor_pos[3].X + 600f;
					BasicModelSample.floor_pos[2].X = BasicModelSample.floor_pos[3].X + 600f;
					BasicModelSample.floor_pos[9].X = BasicModelSample.floor_pos[3].X + 600f;
				}
				// All 16 tiles are drawn every frame. They rely on fog to hide the far edge.
				for (int i = 0; i < BasicModelSample.floor_pos.Length; i++)
				{
					// Translation only: the tiles are never rotated or scaled.
					worldmatrix = Matrix4.Translation(BasicModelSample.floor_pos[i]);
					BasicModelSample.floor.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.floor.Update();
					BasicModelSample.floor.Draw(BasicModelSample.graphics, BasicModelSample.program);
				}
			}
			// Enemies are drawn only on main_screen, without the game-over or menu checks used for
			// the lasers.
			if (BasicModelSample.main_screen)
			{
				for (int i = 0; i < BasicModelSample.mons_pos.Length; i++)
				{
					if (BasicModelSample.mons_show[i])
					{
						// The lock-on marker is drawn before the enemy model it belongs to.
						if (BasicModelSample.mons_lockon[i])
						{
							if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
							{
								// The RB camera sits on the -X side, so the -1.5 X offset puts the
								// marker between the enemy and the camera. The 90 degree turn
								// faces it toward that camera.
								worldmatrix = (Matrix4.Translation(BasicModelSample.mons_pos[i] + new Vector3(-1.5f, 0f, 0f)) * Matrix4.RotationY(FMath.Radians(90f)));
								// The lock-on marker grows with distance along the view axis so it
								// stays readable. The scale is 1 + distance × 0.105; for example,
								// a gap of 20 units gives 3.1. The Z scale stays 1 because the
								// marker is flat.
								worldmatrix *= Matrix4.Scale(new Vector3(1f + (BasicModelSample.model_pos.X + BasicModelSample.mons_pos[i].X) * 0.105f, 1f + (BasicModelSample.model_pos.X + BasicModelSample.mons_pos[i].X) * 0.105f, 1f));
								BasicModelSample.lockonmarking.SetWorldMatrix(ref worldmatrix);
								BasicModelSample.lockonmarking.Update();
								BasicModelSample.lockonmarking.Draw(BasicModelSample.graphics, BasicModelSample.program);
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									// LB mirror: +1.5 X toward the LB camera and a 270 degree
									// turn.
									worldmatrix = (Matrix4.Translation(BasicModelSample.mons_pos[i] + new Vector3(1.5f, 0f, 0f)) * Matrix4.RotationY(FMath.Radians(270f)));
									// LB uses model_pos.X − mons_pos.X. With the dragon at X = 0
									// and the enemy at X = -20, the scale is 1 + 20 × 0.105 = 3.1.
									worldmatrix *= Matrix4.Scale(new Vector3(1f + (BasicModelSample.model_pos.X - BasicModelSample.mons_pos[i].X) * 0.105f, 1f + (BasicModelSample.model_pos.X - BasicModelSample.mons_pos[i].X) * 0.105f, 1f));
									BasicModelSample.lockonmarking.SetWorldMatrix(ref worldmatrix);
									BasicModelSample.lockonmarking.Update();
									BasicModelSample.lockonmarking.Draw(BasicModelSample.graphics, BasicModelSample.program);
								}
								else
								{
									// The chase camera sits on +Z, so the marker is moved 1.5
									// toward it.
									worldmatrix = (Matrix4.Translation(BasicModelSample.mons_pos[i] + new Vector3(0f, 0f, 1.5f)) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation)));
									// In the chase view the scale uses -Z; a monster at Z = -100
									// gets a marker scaled 11.5.
									worldmatrix *= Matrix4.Scale(new Vector3(1f + -BasicModelSample.mons_pos[i].Z * 0.105f, 1f + -BasicModelSample.mons_pos[i].Z * 0.105f, 1f));
									BasicModelSample.lockonmarking.SetWorldMatrix(ref worldmatrix);
									BasicModelSample.lockonmarking.Update();
									BasicModelSample.lockonmarking.Draw(BasicModelSample.graphics, BasicModelSample.program);
								}
							}
						}
						// mons_xfileno[i] picks which loaded enemy model is drawn, so it must be a
						// valid index into mons1.
						worldmatrix = Matrix4.Translation(BasicModelSample.mons_pos[i]) * Matrix4.RotationXyz(BasicModelSample.mons_rotateX[i], BasicModelSample.mons_rotateY[i], BasicModelSample.mons_rotateZ[i]);
						BasicModelSample.mons1[BasicModelSample.mons_xfileno[i]].SetWorldMatrix(ref worldmatrix);
						BasicModelSample.mons1[BasicModelSample.mons_xfileno[i]].Update();
						BasicModelSample.mons1[BasicModelSample.mons_xfileno[i]].Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
				}
			}
			if (BasicModelSample.now_loading == 100)
			{
				// Pickup models are drawn whenever loading is done, on every screen.
				for (int i = 0; i < BasicModelSample.life_pos.Length; i++)
				{
					if (BasicModelSample.show_life[i])
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							// The side views turn pickups 90 degrees (RB) or 270 degrees (LB) to
							// face the camera.
							worldmatrix = (Matrix4.Translation(BasicModelSample.life_pos[i]) * Matrix4.RotationY(FMath.Radians(90f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								// Pickups turn to face the camera. On the RB return path the angle
								// runs from 270 at RB_time = 0 to 180 at RB_time = 1. On the LB
								// return path it runs from 90 to 180 as LB_time goes from 0 to 1.
								worldmatrix = (Matrix4.Translation(BasicModelSample.life_pos[i]) * Matrix4.RotationY(FMath.Radians(270f - 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									worldmatrix = (Matrix4.Translation(BasicModelSample.life_pos[i]) * Matrix4.RotationY(FMath.Radians(270f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										// At LB_time = 0.5 the pickup is turned 135 degrees.
										worldmatrix = (Matrix4.Translation(BasicModelSample.life_pos[i]) * Matrix4.RotationY(FMath.Radians(90f + 90f * BasicModelSample.LB_time)));
									}
									else
									{
										// Chase view: pickups share CameraDefaultRotation with the
										// markers and effects.
										worldmatrix = (Matrix4.Translation(BasicModelSample.life_pos[i]) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation)));
									}
								}
							}
						}
						BasicModelSample.life_model.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.life_model.Update();
						BasicModelSample.life_model.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
				}
				// Bonus items use the same five-way orientation as the life pickups.
				for (int i = 0; i < BasicModelSample.bonus_pos.Length; i++)
				{
					if (BasicModelSample.bonus_show[i])
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							worldmatrix = (Matrix4.Translation(BasicModelSample.bonus_pos[i]) * Matrix4.RotationY(FMath.Radians(90f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								// At RB_time = 0.5 the bonus item is turned 225 degrees.
								worldmatrix = (Matrix4.Translation(BasicModelSample.bonus_pos[i]) * Matrix4.RotationY(FMath.Radians(270f - 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									worldmatrix = (Matrix4.Translation(BasicModelSample.bonus_pos[i]) * Matrix4.RotationY(FMath.Radians(270f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										worldmatrix = (Matrix4.Translation(BasicModelSample.bonus_pos[i]) * Matrix4.RotationY(FMath.Radians(90f + 90f * BasicModelSample.LB_time)));
									}
									else
									{
										worldmatrix = (Matrix4.Translation(BasicModelSample.bonus_pos[i]) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation)));
									}
								}
							}
						}
						BasicModelSample.bonus_model.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.bonus_model.Update();
						BasicModelSample.bonus_model.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
				}
				// Power-ups follow the same orientation rules again.
				for (int i = 0; i < BasicModelSample.powerup_pos.Length; i++)
				{
					if (BasicModelSample.powerup_show[i])
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							worldmatrix = (Matrix4.Translation(BasicModelSample.powerup_pos[i]) * Matrix4.RotationY(FMath.Radians(90f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								worldmatrix = (Matrix4.Translation(BasicModelSample.powerup_pos[i]) * Matrix4.RotationY(FMath.Radians(270f - 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									worldmatrix = (Matrix4.Translation(BasicModelSample.powerup_pos[i]) * Matrix4.RotationY(FMath.Radians(270f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										worldmatrix = (Matrix4.Translation(BasicModelSample.powerup_pos[i]) * Matrix4.RotationY(FMath.Radians(90f + 90f * BasicModelSample.LB_time)));
									}
									else
									{
										worldmatrix = (Matrix4.Translation(BasicModelSample.powerup_pos[i]) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation)));
									}
								}
							}
						}
						BasicModelSample.powerup_model.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.powerup_model.Update();
						BasicModelSample.powerup_model.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
				}
				// Boss lock-on markers use the same point layout as the boss lasers above. The two
				// switch tables must stay identical or the markers and beams will split apart.
				if (BasicModelSample.boss_show)
				{
					// Markers and body are drawn while boss_show is set, which includes the
					// explosion and sinking phases.
					if (BasicModelSample.boss_lockon_draw > 0)
					{
						for (int j = 0; j < BasicModelSample.boss_lockon_draw; j++)
						{
							Vector2 boss_lockon_grid = new Vector2(0f, 0f);
							// Two points: the same horizontal pair as in the laser table.
							if (BasicModelSample.boss_lockon_draw == 2)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, 0f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, 0f);
								}
							}
							// Three points, with the third at (0, 1), as in the laser table.
							if (BasicModelSample.boss_lockon_draw == 3)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, -2f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, -2f);
								}
								if (j == 2)
								{
									boss_lockon_grid = new Vector2(0f, 1f);
								}
							}
							if (BasicModelSample.boss_lockon_draw == 4)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, -2f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, -2f);
								}
								if (j == 2)
								{
									boss_lockon_grid = new Vector2(-2f, 2f);
								}
								if (j == 3)
								{
									boss_lockon_grid = new Vector2(2f, 2f);
								}
							}
							// Five points: the corners plus the centre.
							if (BasicModelSample.boss_lockon_draw == 5)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, -2f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, -2f);
								}
								if (j == 2)
								{
									boss_lockon_grid = new Vector2(-2f, 2f);
								}
								if (j == 3)
								{
									boss_lockon_grid = new Vector2(2f, 2f);
								}
								if (j == 4)
								{
									boss_lockon_grid = new Vector2(0f, 0f);
								}
							}
							if (BasicModelSample.boss_lockon_draw == 6)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, -2f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, -2f);
								}
								if (j == 2)
								{
									boss_lockon_grid = new Vector2(0f, -2f);
								}
								if (j == 3)
								{
									boss_lockon_grid = new Vector2(-2f, 2f);
								}
								if (j == 4)
								{
									boss_lockon_grid = new Vector2(2f, 2f);
								}
								if (j == 5)
								{
									boss_lockon_grid = new Vector2(0f, 2f);
								}
							}
							if (BasicModelSample.boss_lockon_draw == 7)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, -2f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, -2f);
								}
								if (j == 2)
								{
									boss_lockon_grid = new Vector2(0f, -2f);
								}
								if (j == 3)
								{
									boss_lockon_grid = new Vector2(-2f, 2f);
								}
								if (j == 4)
								{
									boss_lockon_grid = new Vector2(2f, 2f);
								}
								if (j == 5)
								{
									boss_lockon_grid = new Vector2(0f, 2f);
								}
								if (j == 6)
								{
									boss_lockon_grid = new Vector2(0f, 0f);
								}
							}
							// Eight points: the 3 × 3 grid without its centre.
							if (BasicModelSample.boss_lockon_draw == 8)
							{
								if (j == 0)
								{
									boss_lockon_grid = new Vector2(-2f, -2f);
								}
								if (j == 1)
								{
									boss_lockon_grid = new Vector2(2f, -2f);
								}
								if (j == 2)
								{
									boss_lockon_grid = new Vector2(0f, -2f);
								}
								if (j == 3)
								{
									boss_lockon_grid = new Vector2(-2f, 2f);
								}
								if (j == 4)
								{
									boss_lockon_grid = new Vector2(2f, 2f);
								}
								if (j == 5)
								{
									boss_lockon_grid = new Vector2(0f, 2f);
								}
								if (j == 6)
								{
									boss_lockon_grid = new Vector2(-2f, 0f);
								}
								if (j == 7)
								{
									boss_lockon_grid = new Vector2(2f, 0f);
								}
							}
							// The marker uses the grid cell as given, without the × 2 or the
							// lockon_laser_bosshosei terms added to the laser tips. For j = 0 of
							// four points it sits at boss_pos + (-4.5, -2, -2).
							if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
							{
								// The marker sits 4.5 units from the boss toward the camera. In
								// the side views the grid's X offset goes into world Z and its Y
								// into world Y, matching the laser tips.
								worldmatrix = (Matrix4.Translation(BasicModelSample.boss_pos + new Vector3(-4.5f, boss_lockon_grid.Y, boss_lockon_grid.X)) * Matrix4.RotationY(FMath.Radians(90f)));
								// The same distance-based scale as the enemy markers, measured
								// here from the boss.
								worldmatrix *= Matrix4.Scale(new Vector3(1f + (BasicModelSample.model_pos.X + BasicModelSample.boss_pos.X) * 0.105f, 1f + (BasicModelSample.model_pos.X + BasicModelSample.boss_pos.X) * 0.105f, 1f));
								BasicModelSample.lockonmarking.SetWorldMatrix(ref worldmatrix);
								BasicModelSample.lockonmarking.Update();
								BasicModelSample.lockonmarking.Draw(BasicModelSample.graphics, BasicModelSample.program);
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									// LB mirror: 4.5 toward +X and a 270 degree turn.
									worldmatrix = (Matrix4.Translation(BasicModelSample.boss_pos + new Vector3(4.5f, boss_lockon_grid.Y, boss_lockon_grid.X)) * Matrix4.RotationY(FMath.Radians(270f)));
									worldmatrix *= Matrix4.Scale(new Vector3(1f + (BasicModelSample.model_pos.X - BasicModelSample.boss_pos.X) * 0.105f, 1f + (BasicModelSample.model_pos.X - BasicModelSample.boss_pos.X) * 0.105f, 1f));
									BasicModelSample.lockonmarking.SetWorldMatrix(ref worldmatrix);
									BasicModelSample.lockonmarking.Update();
									BasicModelSample.lockonmarking.Draw(BasicModelSample.graphics, BasicModelSample.program);
								}
								else
								{
									// Chase view: grid X goes to world X, grid Y to world Y, and
									// the marker sits 4.5 toward the camera on +Z.
									worldmatrix = (Matrix4.Translation(BasicModelSample.boss_pos + new Vector3(boss_lockon_grid.X, boss_lockon_grid.Y, 4.5f)) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation)));
									// With boss_pos.Z = -60 the scale is 1 + 60 × 0.105 = 7.3.
									worldmatrix *= Matrix4.Scale(new Vector3(1f + -BasicModelSample.boss_pos.Z * 0.105f, 1f + -BasicModelSample.boss_pos.Z * 0.105f, 1f));
									BasicModelSample.lockonmarking.SetWorldMatrix(ref worldmatrix);
									BasicModelSample.lockonmarking.Update();
									BasicModelSample.lockonmarking.Draw(BasicModelSample.graphics, BasicModelSample.program);
								}
							}
						}
					}
					// The boss body is hidden once it sinks to Y = -30 or below. Its tail segments
					// are still drawn.
					if (BasicModelSample.boss_pos.Y > -30f)
					{
						// boss_rotateY is used as radians.
						worldmatrix = (Matrix4.Translation(BasicModelSample.boss_pos) * Matrix4.RotationY(BasicModelSample.boss_rotateY));
						BasicModelSample.boss.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.boss.Update();
						BasicModelSample.boss.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
					// Only every fifth tail sample, indices 5 through 45, is drawn as a segment.
					// bosstail_pos and bosstail_rotateY must have at least 46 entries.
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[5]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[5]));
					// Each tail segment sets its own world matrix, then calls Update and Draw,
					// reusing the one boss_parts model.
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[10]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[10]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[15]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[15]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[20]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[20]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[25]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[25]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[30]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[30]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[35]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[35]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[40]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[40]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
					// Sample 45 is the oldest one drawn, so this segment lags furthest behind the
					// head.
					worldmatrix = (Matrix4.Translation(BasicModelSample.bosstail_pos[45]) * Matrix4.RotationY(BasicModelSample.bosstail_rotateY[45]));
					BasicModelSample.boss_parts.SetWorldMatrix(ref worldmatrix);
					BasicModelSample.boss_parts.Update();
					BasicModelSample.boss_parts.Draw(BasicModelSample.graphics, BasicModelSample.program);
				}
				// Player shots are drawn on every loaded screen.
				for (int l = 0; l < BasicModelSample.tama_pos.Length; l++)
				{
					if (BasicModelSample.tama_show[l])
					{
						// Size 0 shots follow their own yaw and pitch. Larger shots are scaled by
						// 1.6 and take a fixed yaw picked by the exact tama_muki X value, so only
						// direction values of exactly ±0.25 get a turn.
						if (BasicModelSample.tama_size[l] == 0)
						{
							// Yaw then pitch, in radians, applied after the translation.
							worldmatrix = (Matrix4.Translation(BasicModelSample.tama_pos[l]) * Matrix4.RotationY(BasicModelSample.tama_rotate_y[l]) * Matrix4.RotationX(BasicModelSample.tama_rotate_x[l]));
							BasicModelSample.shot_box.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.shot_box.Update();
							BasicModelSample.shot_box.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
						else
						{
							worldmatrix = Matrix4.Translation(BasicModelSample.tama_pos[l]);
							// Only exact ±0.25 values get a turn; any other direction is drawn
							// unrotated.
							if (BasicModelSample.tama_muki[l].X == 0.25f)
							{
								// 350 degrees is a 10 degree turn one way, matching the 10 degrees
								// the other way for -0.25.
								worldmatrix *= Matrix4.RotationY(FMath.Radians(350f));
							}
							else
							{
								if (BasicModelSample.tama_muki[l].X == -0.25f)
								{
									worldmatrix *= Matrix4.RotationY(FMath.Radians(10f));
								}
							}
							// The 1.6 scale is applied after any turn, about the shot's own
							// origin.
							worldmatrix *= Matrix4.Scale(1.6f, 1.6f, 1.6f);
							BasicModelSample.shot_box.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.shot_box.Update();
							BasicModelSample.shot_box.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
					}
				}
				// Enemy shots use the five-way orientation, with angles that differ from the
				// pickups.
				for (int l = 0; l < BasicModelSample.mons_tama_pos.Length; l++)
				{
					if (BasicModelSample.mons_tama_show[l])
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							worldmatrix = (Matrix4.Translation(BasicModelSample.mons_tama_pos[l]) * Matrix4.RotationY(FMath.Radians(270f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								// Enemy shots face the camera with rotations opposite to the
								// pickups: 270 in the RB view and 90 in the LB view, blending back
								// to 0 on return.
								worldmatrix = (Matrix4.Translation(BasicModelSample.mons_tama_pos[l]) * Matrix4.RotationY(FMath.Radians(270f + 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									// LB side view: 90 degrees.
									worldmatrix = (Matrix4.Translation(BasicModelSample.mons_tama_pos[l]) * Matrix4.RotationY(FMath.Radians(90f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										// At LB_time = 0.5 the enemy shot is turned 45 degrees.
										worldmatrix = (Matrix4.Translation(BasicModelSample.mons_tama_pos[l]) * Matrix4.RotationY(FMath.Radians(90f - 90f * BasicModelSample.LB_time)));
									}
									else
									{
										// Chase view: no rotation at all, rather than
										// CameraDefaultRotation.
										worldmatrix = Matrix4.Translation(BasicModelSample.mons_tama_pos[l]);
									}
								}
							}
						}
						BasicModelSample.teki_tama.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.teki_tama.Update();
						BasicModelSample.teki_tama.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
				}
				// Depth writes are turned off for the translucent sparks, blood and explosions so
				// they do not cut holes in each other. They still depth-test against solid
				// geometry. The mask is restored after the last effect.
				BasicModelSample.graphicsContextAlpha.SetDepthMask(false);
				// A spark is skipped once its time reaches 0.
				for (int l = 0; l < BasicModelSample.hibana_b_pos.Length; l++)
				{
					if (BasicModelSample.hibana_b_show[l] && BasicModelSample.hibana_b_time[l] > 0f)
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							// Sparks use the same angles as enemy shots.
							worldmatrix = (Matrix4.Translation(BasicModelSample.hibana_b_pos[l]) * Matrix4.RotationY(FMath.Radians(270f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								worldmatrix = (Matrix4.Translation(BasicModelSample.hibana_b_pos[l]) * Matrix4.RotationY(FMath.Radians(270f + 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									worldmatrix = (Matrix4.Translation(BasicModelSample.hibana_b_pos[l]) * Matrix4.RotationY(FMath.Radians(90f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										// At LB_time = 0.25 the spark is turned 67.5 degrees.
										worldmatrix = (Matrix4.Translation(BasicModelSample.hibana_b_pos[l]) * Matrix4.RotationY(FMath.Radians(90f - 90f * BasicModelSample.LB_time)));
									}
									else
									{
										worldmatrix = Matrix4.Translation(BasicModelSample.hibana_b_pos[l]);
									}
								}
							}
						}
						// A spark shrinks as its time grows. The scale is 1 - t × 2.5, so at t =
						// 0.2 it is half size and at t = 0.4 it reaches zero.
						worldmatrix *= Matrix4.Scale(1f - BasicModelSample.hibana_b_time[l] * 2.5f, 1f - BasicModelSample.hibana_b_time[l] * 2.5f, 1f - BasicModelSample.hibana_b_time[l] * 2.5f);
						// Sparks reuse the bakuhatsu model, shrunk rather than grown.
						BasicModelSample.bakuhatsu.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.bakuhatsu.Update();
						BasicModelSample.bakuhatsu.Draw(BasicModelSample.graphics, BasicModelSample.program);
						// The spark timer counts down inside the draw, using timer.Seconds()
						// rather than this frame's _time. Clamping it at 0 makes the
						// show-and-time-positive test fail from the next frame, which stops the
						// spark without clearing hibana_b_show.
						BasicModelSample.hibana_b_time[l] -= (float)BasicModelSample.timer.Seconds();
						if (BasicModelSample.hibana_b_time[l] < 0f)
						{
							// Clamped to 0, so the next frame skips the spark.
							BasicModelSample.hibana_b_time[l] = 0f;
						}
					}
				}
				// Entries here use their own angles: 90 degrees for RB and 270 for LB, blending
				// toward 180 on return.
				for (int m = 0; m < BasicModelSample.ketsueki_pos.Length; m++)
				{
					if (BasicModelSample.ketsueki_show[m])
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							worldmatrix = (Matrix4.Translation(BasicModelSample.ketsueki_pos[m]) * Matrix4.RotationY(FMath.Radians(90f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								// At RB_time = 0.5 the entry is turned 135 degrees.
								worldmatrix = (Matrix4.Translation(BasicModelSample.ketsueki_pos[m]) * Matrix4.RotationY(FMath.Radians(90f + 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									worldmatrix = (Matrix4.Translation(BasicModelSample.ketsueki_pos[m]) * Matrix4.RotationY(FMath.Radians(270f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										worldmatrix = (Matrix4.Translation(BasicModelSample.ketsueki_pos[m]) * Matrix4.RotationY(FMath.Radians(270f - 90f * BasicModelSample.LB_time)));
									}
									else
									{
										worldmatrix = Matrix4.Translation(BasicModelSample.ketsueki_pos[m]);
										// Chase view: CameraDefaultRotation, applied after the
										// translation.
										worldmatrix *= Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation));
									}
								}
							}
						}
						BasicModelSample.ketsueki.SetWorldMatrix(ref worldmatrix);
						BasicModelSample.ketsueki.Update();
						BasicModelSample.ketsueki.Draw(BasicModelSample.graphics, BasicModelSample.program);
					}
				}
				// Explosion angles match those of the entries above.
				for (int n = 0; n < BasicModelSample.bakuhatsu_pos.Length; n++)
				{
					if (BasicModelSample.bakuhatsu_show[n])
					{
						if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
						{
							worldmatrix = (Matrix4.Translation(BasicModelSample.bakuhatsu_pos[n]) * Matrix4.RotationY(FMath.Radians(90f)));
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								worldmatrix = (Matrix4.Translation(BasicModelSample.bakuhatsu_pos[n]) * Matrix4.RotationY(FMath.Radians(90f + 90f * BasicModelSample.RB_time)));
							}
							else
							{
								if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
								{
									worldmatrix = (Matrix4.Translation(BasicModelSample.bakuhatsu_pos[n]) * Matrix4.RotationY(FMath.Radians(270f)));
								}
								else
								{
									if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
									{
										// At LB_time = 0.5 the explosion is turned 225 degrees.
										worldmatrix = (Matrix4.Translation(BasicModelSample.bakuhatsu_pos[n]) * Matrix4.RotationY(FMath.Radians(270f - 90f * BasicModelSample.LB_time)));
									}
									else
									{
										worldmatrix = (Matrix4.Translation(BasicModelSample.bakuhatsu_pos[n]) * Matrix4.RotationY(FMath.Radians(BasicModelSample.CameraDefaultRotation)));
									}
								}
							}
						}
						// Explosions grow as 1 + t × 12; for example, t = 0.25 gives 4×. The model
						// changes from bakuhatsu to bakuhatsu2 at t = 0.4.
						worldmatrix *= Matrix4.Scale(1f + BasicModelSample.bakuhatsu_time[n] * 12f, 1f + BasicModelSample.bakuhatsu_time[n] * 12f, 1f + BasicModelSample.bakuhatsu_time[n] * 12f);
						// At the switch point t = 0.4 the scale is 1 + 0.4 × 12 = 5.8. Both models
						// receive the same matrix.
						if (BasicModelSample.bakuhatsu_time[n] < 0.4f)
						{
							BasicModelSample.bakuhatsu.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.bakuhatsu.Update();
							BasicModelSample.bakuhatsu.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
						else
						{
							BasicModelSample.bakuhatsu2.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.bakuhatsu2.Update();
							BasicModelSample.bakuhatsu2.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
					}
				}
				// Depth writes resume before the walls, so the walls still update depth.
				BasicModelSample.graphicsContextAlpha.SetDepthMask(true);
			}
			if (BasicModelSample.main_screen)
			{
				// Walls are drawn only on main_screen.
				for (int i = 0; i < BasicModelSample.models_pos.Length; i++)
				{
					// Walls at Z of 130 or more are not drawn. The first three entries use kabe1
					// and the rest kabe2.
					if (BasicModelSample.models_pos[i].Z < 130f)
					{
						worldmatrix = Matrix4.Translation(BasicModelSample.models_pos[i]);
						// Entries 0, 1 and 2 use kabe1. A shorter models_pos simply has fewer of
						// them.
						if (i < 3)
						{
							BasicModelSample.kabe1.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.kabe1.Update();
							BasicModelSample.kabe1.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
						else
						{
							BasicModelSample.kabe2.SetWorldMatrix(ref worldmatrix);
							BasicModelSample.kabe2.Update();
							BasicModelSample.kabe2.Draw(BasicModelSample.graphics, BasicModelSample.program);
						}
					}
				}
			}
			// The overlay is 2D, so culling and depth testing are turned off. Text and sprites
			// then always land on top of the scene.
			BasicModelSample.graphics.Disable(EnableMode.CullFace);
			// Depth testing stays off through the end of the frame. The next frame turns it on
			// again before any 3D drawing.
			BasicModelSample.graphics.Disable(EnableMode.DepthTest);
			// Loading text is drawn while now_loading is below 100. Most of the 3D scene above is
			// skipped in that state.
			if (BasicModelSample.now_loading < 100)
			{
				// The loading text gains one dot per 10 percent of now_loading: one dot below 10,
				// ten dots from 90 to 99.
				if (BasicModelSample.now_loading < 10)
				{
					// The text position is (700, 450) for every dot count, so the string grows to
					// the right.
					SampleDraw.DrawText("Now Loading.", 0xffffffff, 700, 450);
				}
				else
				{
					if (BasicModelSample.now_loading < 20)
					{
						SampleDraw.DrawText("Now Loading..", 0xffffffff, 700, 450);
					}
					else
					{
						if (BasicModelSample.now_loading < 30)
						{
							SampleDraw.DrawText("Now Loading...", 0xffffffff, 700, 450);
						}
						else
						{
							if (BasicModelSample.now_loading < 40)
							{
								SampleDraw.DrawText("Now Loading....", 0xffffffff, 700, 450);
							}
							else
							{
								if (BasicModelSample.now_loading < 50)
								{
									SampleDraw.DrawText("Now Loading.....", 0xffffffff, 700, 450);
								}
								else
								{
									if (BasicModelSample.now_loading < 60)
									{
										SampleDraw.DrawText("Now Loading......", 0xffffffff, 700, 450);
									}
									else
									{
										if (BasicModelSample.now_loading < 70)
										{
											SampleDraw.DrawText("Now Loading.......", 0xffffffff, 700, 450);
										}
										else
										{
											if (BasicModelSample.now_loading < 80)
											{
												SampleDraw.DrawText("Now Loading........", 0xffffffff, 700, 450);
											}
											else
											{
												if (BasicModelSample.now_loading < 90)
												{
													SampleDraw.DrawText("Now Loading.........", 0xffffffff, 700, 450);
												}
												else
												{
													if (BasicModelSample.now_loading < 100)
													{
														SampleDraw.DrawText("Now Loading..........", 0xffffffff, 700, 450);
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			// The title overlay is drawn with SampleDraw, before the sprite batch below.
			if (BasicModelSample.now_loading == 100 && BasicModelSample.title_screen)
			{
				if (!BasicModelSample.best_record_screen && !BasicModelSample.option_screen && BasicModelSample.manual_screen == 0)
				{
					// The title art is shown only when no best-record, option or manual page is
					// open.
					SampleDraw.DrawSprite(new SampleSprite(BasicModelSample.titleTex, 80f, 80f));
				}
				if (BasicModelSample.manual_screen > 0)
				{
					// The manual shows "(n/5)", but only pages 1 to 3 get navigation prompts
					// below.
					SampleDraw.DrawSprite(new SampleSprite(BasicModelSample.howtoplaycontentTex, 130f, 50f));
					if (BasicModelSample.manual_screen == 1)
					{
						// Page labels sit at (430, 24).
						SampleDraw.DrawText("(1/5)", 0xffffffff, 430, 24);
					}
					if (BasicModelSample.manual_screen == 2)
					{
						SampleDraw.DrawText("(2/5)", 0xffffffff, 430, 24);
					}
					if (BasicModelSample.manual_screen == 3)
					{
						SampleDraw.DrawText("(3/5)", 0xffffffff, 430, 24);
					}
					if (BasicModelSample.manual_screen == 4)
					{
						SampleDraw.DrawText("(4/5)", 0xffffffff, 430, 24);
					}
					if (BasicModelSample.manual_screen == 5)
					{
						SampleDraw.DrawText("(5/5)", 0xffffffff, 430, 24);
					}
				}
			}
			// The sprite batch is cleared here and filled by every overlay section below. It is
			// updated and rendered once near the end, so everything added here appears in a single
			// pass, in the order it was added.
			BasicModelSample.graphics.SetTexture(0, BasicModelSample.textureUnified);
			BasicModelSample.piSprite.Clear();
			// Score and high score are shown on every loaded screen except the three sub-menus.
			// The stage number is added only outside the title screen.
			if (BasicModelSample.now_loading == 100 && !BasicModelSample.best_record_screen && !BasicModelSample.option_screen && BasicModelSample.manual_screen == 0)
			{
				// The score label sits at (40, 16) and its digits at (190, 20).
				UnifiedTextureInfo scoretex = BasicModelSample.dicTextureInfo["score.png"];
				SpriteB score = new SpriteB(scoretex);
				score.Position.X = 40f;
				score.Position.Y = 16f;
				score.Position.Z = 0f;
				BasicModelSample.piSprite.Add(score);
				BasicModelSample.NumDraw(190, 20, BasicModelSample.score, 7);
				// The high-score label is at (560, 16) and its digits at (660, 20).
				UnifiedTextureInfo hightex = BasicModelSample.dicTextureInfo["high.png"];
				SpriteB high = new SpriteB(hightex);
				high.Position.X = 560f;
				high.Position.Y = 16f;
				high.Position.Z = 0f;
				BasicModelSample.piSprite.Add(high);
				BasicModelSample.NumDraw(660, 20, BasicModelSample.high, 7);
				if (!BasicModelSample.title_screen)
				{
					// The stage label goes at the bottom right, (650, 466), with its number at
					// (800, 470).
					UnifiedTextureInfo stagetex = BasicModelSample.dicTextureInfo["stage.png"];
					SpriteB stage = new SpriteB(stagetex);
					stage.Position.X = 650f;
					stage.Position.Y = 466f;
					stage.Position.Z = 0f;
					BasicModelSample.piSprite.Add(stage);
					BasicModelSample.NumDraw(800, 470, BasicModelSample.stage, 2);
				}
			}
			if (BasicModelSample.title_screen)
			{
				if (BasicModelSample.now_loading == 100 && !BasicModelSample.best_record_screen && !BasicModelSample.option_screen && BasicModelSample.manual_screen == 0)
				{
					// The menu items sit at y 262, 310, 362 and 412. Pointer rows at 275 + 50 ×
					// yubi_y land 13 to 15 pixels below each item's top; for example, 325 for the
					// second item at 310.
					UnifiedTextureInfo mukagotex = BasicModelSample.dicTextureInfo["mukago.png"];
					SpriteB mukago = new SpriteB(mukagotex);
					mukago.Position.X = 10f;
					mukago.Position.Y = 480f;
					mukago.Position.Z = 0f;
					BasicModelSample.piSprite.Add(mukago);
					UnifiedTextureInfo starttex = BasicModelSample.dicTextureInfo["start.png"];
					SpriteB start = new SpriteB(starttex);
					start.Position.X = 480f;
					start.Position.Y = 262f;
					start.Position.Z = 0f;
					BasicModelSample.piSprite.Add(start);
					UnifiedTextureInfo bestrectex = BasicModelSample.dicTextureInfo["bestrec.png"];
					SpriteB bestrec = new SpriteB(bestrectex);
					bestrec.Position.X = 480f;
					bestrec.Position.Y = 310f;
					bestrec.Position.Z = 0f;
					BasicModelSample.piSprite.Add(bestrec);
					UnifiedTextureInfo howtoplaytex = BasicModelSample.dicTextureInfo["howtoplay.png"];
					SpriteB howtoplay = new SpriteB(howtoplaytex);
					howtoplay.Position.X = 480f;
					howtoplay.Position.Y = 362f;
					howtoplay.Position.Z = 0f;
					BasicModelSample.piSprite.Add(howtoplay);
					UnifiedTextureInfo optiontex = BasicModelSample.dicTextureInfo["option.png"];
					SpriteB option = new SpriteB(optiontex);
					option.Position.X = 480f;
					option.Position.Y = 412f;
					option.Position.Z = 0f;
					BasicModelSample.piSprite.Add(option);
					UnifiedTextureInfo yubitex = BasicModelSample.dicTextureInfo["yubi.png"];
					SpriteB yubi = new SpriteB(yubitex);
					// on_off nudges the pointer 10 pixels to make it bob. Menu rows are 50 pixels
					// apart, starting at y = 275.
					yubi.Position.X = 355 + BasicModelSample.on_off * 10;
					yubi.Position.Y = 275 + BasicModelSample.yubi_y * 50;
					yubi.Position.Z = 0f;
					BasicModelSample.piSprite.Add(yubi);
					// The confirm prompt is drawn only while on_off_hi is 0, which makes it blink.
					if (BasicModelSample.on_off_hi == 0)
					{
						// The confirm button art depends on ja_jp: the circle image when it is
						// set, the cross image otherwise.
						UnifiedTextureInfo tamatex;
						// When ja_jp is false, the cross image is used.
						if (!BasicModelSample.ja_jp)
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_cross.png"];
						}
						else
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_circle.png"];
						}
						SpriteB tama = new SpriteB(tamatex);
						tama.Position.X = 760f;
						tama.Position.Y = 460f;
						tama.Position.Z = 0f;
						BasicModelSample.piSprite.Add(tama);
					}
				}
				if (BasicModelSample.best_record_screen)
				{
					// The best-record header is at (320, 16), with down.png below it at (370, 70).
					UnifiedTextureInfo bestrectex = BasicModelSample.dicTextureInfo["bestrec.png"];
					SpriteB bestrec = new SpriteB(bestrectex);
					bestrec.Position.X = 320f;
					bestrec.Position.Y = 16f;
					bestrec.Position.Z = 0f;
					BasicModelSample.piSprite.Add(bestrec);
					UnifiedTextureInfo downtex = BasicModelSample.dicTextureInfo["down.png"];
					SpriteB down = new SpriteB(downtex);
					down.Position.X = 370f;
					down.Position.Y = 70f;
					down.Position.Z = 0f;
					BasicModelSample.piSprite.Add(down);
					if (BasicModelSample.on_off_hi == 0)
					{
						UnifiedTextureInfo tamatex;
						if (!BasicModelSample.ja_jp)
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_cross.png"];
						}
						else
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_circle.png"];
						}
						SpriteB tama = new SpriteB(tamatex);
						tama.Position.X = 760f;
						tama.Position.Y = 460f;
						tama.Position.Z = 0f;
						BasicModelSample.piSprite.Add(tama);
					}
					// wa starts at -48 so the first of the 7 stage rows is offset by 0. Each row
					// is 48 pixels lower than the last, and gekitsui_high needs at least 7
					// entries.
					int wa = -48;
					for (int num = 0; num < 7; num++)
					{
						// For num = 2, wa is 96: the stage label is at y 222, the numbers at 226
						// and per.png at 230.
						wa += 48;
						UnifiedTextureInfo stagetex = BasicModelSample.dicTextureInfo["stage.png"];
						SpriteB stage = new SpriteB(stagetex);
						stage.Position.X = 170f;
						stage.Position.Y = 126 + wa;
						stage.Position.Z = 0f;
						BasicModelSample.piSprite.Add(stage);
						// Stage numbers are shown 1 to 7 (num + 1), and gekitsui_high[num] is
						// drawn at x 600 on the same row.
						BasicModelSample.NumDraw(310, 130 + wa, num + 1, 2);
						BasicModelSample.NumDraw(600, 130 + wa, BasicModelSample.gekitsui_high[num], 3);
						UnifiedTextureInfo pertex = BasicModelSample.dicTextureInfo["per.png"];
						SpriteB per = new SpriteB(pertex);
						per.Position.X = 720f;
						per.Position.Y = 134 + wa;
						per.Position.Z = 0f;
						BasicModelSample.piSprite.Add(per);
					}
				}
				if (BasicModelSample.manual_screen > 0)
				{
					UnifiedTextureInfo howtoplaytex = BasicModelSample.dicTextureInfo["howtoplay.png"];
					SpriteB howtoplay = new SpriteB(howtoplaytex);
					howtoplay.Position.X = 60f;
					howtoplay.Position.Y = 16f;
					howtoplay.Position.Z = 0f;
					BasicModelSample.piSprite.Add(howtoplay);
					// Page 1 also shows the confirm button at (360, 434). It sits outside the
					// blink test, so it stays steady.
					if (BasicModelSample.manual_screen == 1)
					{
						UnifiedTextureInfo tamatex;
						if (!BasicModelSample.ja_jp)
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_cross.png"];
						}
						else
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_circle.png"];
						}
						SpriteB tama = new SpriteB(tamatex);
						tama.Position.X = 360f;
						tama.Position.Y = 434f;
						tama.Position.Z = 0f;
						BasicModelSample.piSprite.Add(tama);
					}
					// The L/R strip blinks with on_off_hi. Its left label sits at x 620 and its
					// right label at 840.
					if (BasicModelSample.on_off_hi == 0)
					{
						UnifiedTextureInfo lrtex = BasicModelSample.dicTextureInfo["lr.png"];
						SpriteB lr = new SpriteB(lrtex);
						lr.Position.X = 600f;
						lr.Position.Y = 16f;
						lr.Position.Z = 0f;
						BasicModelSample.piSprite.Add(lr);
						// Page 1: the left label is lr_title, the right one lr_next.
						if (BasicModelSample.manual_screen == 1)
						{
							UnifiedTextureInfo lrtitletex = BasicModelSample.dicTextureInfo["lr_title.png"];
							SpriteB lrtitle = new SpriteB(lrtitletex);
							lrtitle.Position.X = 620f;
							lrtitle.Position.Y = 28f;
							lrtitle.Position.Z = 0f;
							BasicModelSample.piSprite.Add(lrtitle);
							UnifiedTextureInfo lrnexttex = BasicModelSample.dicTextureInfo["lr_next.png"];
							SpriteB lrnext = new SpriteB(lrnexttex);
							lrnext.Position.X = 840f;
							lrnext.Position.Y = 28f;
							lrnext.Position.Z = 0f;
							BasicModelSample.piSprite.Add(lrnext);
						}
						else
						{
							// Page 2: previous on the left, next on the right.
							if (BasicModelSample.manual_screen == 2)
							{
								UnifiedTextureInfo lrprevtex = BasicModelSample.dicTextureInfo["lr_prev.png"];
								SpriteB lrprev = new SpriteB(lrprevtex);
								lrprev.Position.X = 620f;
								lrprev.Position.Y = 28f;
								lrprev.Position.Z = 0f;
								BasicModelSample.piSprite.Add(lrprev);
								UnifiedTextureInfo lrnexttex = BasicModelSample.dicTextureInfo["lr_next.png"];
								SpriteB lrnext = new SpriteB(lrnexttex);
								lrnext.Position.X = 840f;
								lrnext.Position.Y = 28f;
								lrnext.Position.Z = 0f;
								BasicModelSample.piSprite.Add(lrnext);
							}
							else
							{
								// Page 3: previous on the left, and lr_title on the right where
								// next would be. Pages 4 and 5 get only the lr.png strip.
								if (BasicModelSample.manual_screen == 3)
								{
									UnifiedTextureInfo lrprevtex = BasicModelSample.dicTextureInfo["lr_prev.png"];
									SpriteB lrprev = new SpriteB(lrprevtex);
									lrprev.Position.X = 620f;
									lrprev.Position.Y = 28f;
									lrprev.Position.Z = 0f;
									BasicModelSample.piSprite.Add(lrprev);
									UnifiedTextureInfo lrtitletex = BasicModelSample.dicTextureInfo["lr_title.png"];
									SpriteB lrtitle = new SpriteB(lrtitletex);
									lrtitle.Position.X = 840f;
									lrtitle.Position.Y = 28f;
									lrtitle.Position.Z = 0f;
									BasicModelSample.piSprite.Add(lrtitle);
								}
							}
						}
					}
				}
				if (BasicModelSample.option_screen)
				{
					// The option layout has three rows: up/down at y 230, volume at 300 and back
					// at 370.
					UnifiedTextureInfo optiontex = BasicModelSample.dicTextureInfo["option.png"];
					SpriteB option = new SpriteB(optiontex);
					option.Position.X = 400f;
					option.Position.Y = 100f;
					option.Position.Z = 0f;
					BasicModelSample.piSprite.Add(option);
					UnifiedTextureInfo updowntex = BasicModelSample.dicTextureInfo["updown.png"];
					SpriteB updown = new SpriteB(updowntex);
					updown.Position.X = 150f;
					updown.Position.Y = 230f;
					updown.Position.Z = 0f;
					BasicModelSample.piSprite.Add(updown);
					UnifiedTextureInfo normaltex = BasicModelSample.dicTextureInfo["normal.png"];
					SpriteB normal = new SpriteB(normaltex);
					normal.Position.X = 430f;
					normal.Position.Y = 230f;
					normal.Position.Z = 0f;
					BasicModelSample.piSprite.Add(normal);
					UnifiedTextureInfo reversetex = BasicModelSample.dicTextureInfo["reverse.png"];
					SpriteB reverse = new SpriteB(reversetex);
					reverse.Position.X = 660f;
					reverse.Position.Y = 230f;
					reverse.Position.Z = 0f;
					BasicModelSample.piSprite.Add(reverse);
					UnifiedTextureInfo volumetex = BasicModelSample.dicTextureInfo["volume.png"];
					SpriteB volume = new SpriteB(volumetex);
					volume.Position.X = 150f;
					volume.Position.Y = 300f;
					volume.Position.Z = 0f;
					BasicModelSample.piSprite.Add(volume);
					// The volume scale labels 0 to 10 are placed 50 pixels apart from x = 320;
					// label 10 is pushed out to 850 to make room for its second digit.
					BasicModelSample.NumDraw(320, 300, 0, 2);
					BasicModelSample.NumDraw(370, 300, 1, 2);
					BasicModelSample.NumDraw(420, 300, 2, 2);
					BasicModelSample.NumDraw(470, 300, 3, 2);
					BasicModelSample.NumDraw(520, 300, 4, 2);
					BasicModelSample.NumDraw(570, 300, 5, 2);
					BasicModelSample.NumDraw(620, 300, 6, 2);
					BasicModelSample.NumDraw(670, 300, 7, 2);
					BasicModelSample.NumDraw(720, 300, 8, 2);
					BasicModelSample.NumDraw(770, 300, 9, 2);
					BasicModelSample.NumDraw(850, 300, 10, 2);
					UnifiedTextureInfo backtex = BasicModelSample.dicTextureInfo["back.png"];
					SpriteB back = new SpriteB(backtex);
					back.Position.X = 150f;
					back.Position.Y = 370f;
					back.Position.Z = 0f;
					BasicModelSample.piSprite.Add(back);
					UnifiedTextureInfo Yazirushitex = BasicModelSample.dicTextureInfo["yazirushi.png"];
					SpriteB yazirushi = new SpriteB(Yazirushitex);
					// The up/down arrow marks normal at x = 400 or reverse at x = 630, blinking 10
					// pixels left with on_off.
					if (!BasicModelSample.updown_rev)
					{
						// With on_off = 1 the arrow sits at 390 (normal) or 620 (reverse).
						yazirushi.Position.X = 400 - BasicModelSample.on_off * 10;
					}
					else
					{
						yazirushi.Position.X = 630 - BasicModelSample.on_off * 10;
					}
					yazirushi.Position.Y = 235f;
					yazirushi.Position.Z = 0f;
					BasicModelSample.piSprite.Add(yazirushi);
					SpriteB yazirushi2 = new SpriteB(Yazirushitex);
					// The volume arrow sits at 350 + vol × 500. For vol = k/10 that is 350 + 50k,
					// which is 30 pixels right of the label for k.
					yazirushi2.Position.X = 350f + BasicModelSample.vol * 500f - BasicModelSample.on_off * 10f;
					// For vol = 0.3 the arrow is at 350 + 150 = 500, which is 30 right of label 3
					// at 470, before the on_off nudge.
					yazirushi2.Position.Y = 300f;
					yazirushi2.Position.Z = 0f;
					BasicModelSample.piSprite.Add(yazirushi2);
					UnifiedTextureInfo yubitex = BasicModelSample.dicTextureInfo["yubi.png"];
					SpriteB yubi = new SpriteB(yubitex);
					// The option pointer is at x 20, left of the row labels at x 150.
					yubi.Position.X = 20 + BasicModelSample.on_off * 10;
					// Option rows are 70 pixels apart. yubi_y 2 is the back row, the only row that
					// shows the confirm prompt.
					yubi.Position.Y = 235 + BasicModelSample.yubi_y * 70;
					yubi.Position.Z = 0f;
					BasicModelSample.piSprite.Add(yubi);
					if (BasicModelSample.yubi_y == 2 && BasicModelSample.on_off_hi == 0)
					{
						UnifiedTextureInfo tamatex;
						if (!BasicModelSample.ja_jp)
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_cross.png"];
						}
						else
						{
							tamatex = BasicModelSample.dicTextureInfo["enter_circle.png"];
						}
						SpriteB tama = new SpriteB(tamatex);
						tama.Position.X = 760f;
						tama.Position.Y = 460f;
						tama.Position.Z = 0f;
						BasicModelSample.piSprite.Add(tama);
					}
				}
			}
			if (BasicModelSample.main_screen)
			{
				// Main-screen HUD: the life label is at (40, 466) and the gauge back at (170,
				// 470).
				UnifiedTextureInfo lifetex = BasicModelSample.dicTextureInfo["life.png"];
				SpriteB life = new SpriteB(lifetex);
				life.Position.X = 40f;
				life.Position.Y = 466f;
				life.Position.Z = 0f;
				BasicModelSample.piSprite.Add(life);
				UnifiedTextureInfo lbtex = BasicModelSample.dicTextureInfo["lifeback.png"];
				SpriteB lpback = new SpriteB(lbtex);
				lpback.Position.X = 170f;
				lpback.Position.Y = 470f;
				lpback.Position.Z = 0f;
				BasicModelSample.piSprite.Add(lpback);
				// One gauge segment per point of life, 20 pixels apart starting at x = 179.
				for (int i = 0; i < BasicModelSample.life; i++)
				{
					UnifiedTextureInfo memoritex = BasicModelSample.dicTextureInfo["memori.png"];
					SpriteB memori = new SpriteB(memoritex);
					// With life = 5, segments sit at x 179, 199, 219, 239 and 259.
					memori.Position.X = 179 + i * 20;
					memori.Position.Y = 479f;
					memori.Position.Z = 0f;
					BasicModelSample.piSprite.Add(memori);
				}
				UnifiedTextureInfo radartex = BasicModelSample.dicTextureInfo["radar.png"];
				// The radar image is at (130, 170); the wyvern icon and all blips are placed
				// around (130, 190).
				SpriteB radar = new SpriteB(radartex);
				radar.Position.X = 130f;
				radar.Position.Y = 170f;
				radar.Position.Z = 0f;
				radar.Center = new Vector2(0.5f, 0.5f);
				if (BasicModelSample.RB_time > 0f && !BasicModelSample.center_return)
				{
					// The radar turns with the camera: a quarter turn (π/2) scaled by RB_time for
					// the RB view. The LB view uses 2π minus a quarter turn times LB_time. The
					// return paths finish the turn from the other side.
					radar.Rotation = FMath.PI / 2 * BasicModelSample.RB_time;
				}
				else
				{
					if (BasicModelSample.LB_time > 0f && !BasicModelSample.center_return)
					{
						// At LB_time = 1 this is 3π/2, the same heading as a quarter turn the
						// other way.
						radar.Rotation = FMath.PI * 2 - FMath.PI / 2 * BasicModelSample.LB_time;
					}
					else
					{
						if (BasicModelSample.LB_time > 0f && BasicModelSample.center_return)
						{
							// The LB return runs from π/2 at LB_time = 0 down to 0 at LB_time = 1.
							radar.Rotation = FMath.PI / 2 - FMath.PI / 2 * BasicModelSample.LB_time;
						}
						else
						{
							if (BasicModelSample.RB_time > 0f && BasicModelSample.center_return)
							{
								// The RB return runs from 3π/2 up to 2π, one full turn, which
								// looks the same as 0.
								radar.Rotation = FMath.PI * 3 / 2 + FMath.PI / 2 * BasicModelSample.RB_time;
							}
							else
							{
								// Chase view: no rotation.
								radar.Rotation = 0f;
							}
						}
					}
				}
				BasicModelSample.piSprite.Add(radar);
				UnifiedTextureInfo wyverntex = BasicModelSample.dicTextureInfo["wyvern.png"];
				SpriteB wyvern = new SpriteB(wyverntex);
				wyvern.Position.X = 130f;
				wyvern.Position.Y = 190f;
				wyvern.Position.Z = 0f;
				wyvern.Center = new Vector2(0.5f, 0.5f);
				// The wyvern icon is added after the radar, so it is drawn over it, and the blips
				// come after both.
				BasicModelSample.piSprite.Add(wyvern);
				for (int num = 0; num < BasicModelSample.mons_pos.Length; num++)
				{
					if (BasicModelSample.mons_show[num] && BasicModelSample.mons_pos[num].Z > -150f && BasicModelSample.mons_pos[num].Z < 60f && BasicModelSample.mons_pos[num].X > -60f && BasicModelSample.mons_pos[num].X < 60f)
					{
						UnifiedTextureInfo montex = BasicModelSample.dicTextureInfo["mons.png"];
						SpriteB monbord = new SpriteB(montex);
						// Radar scale: world X is multiplied by 2.5 and world Z maps 1:1 in pixels
						// around (130, 190). Only monsters with X in (-60, 60) and Z in (-150, 60)
						// are plotted, so blips stay inside the radar image.
						monbord.Position.X = 130f + BasicModelSample.mons_pos[num].X * 25f / 10f;
						monbord.Position.Y = 190f + BasicModelSample.mons_pos[num].Z;
						monbord.Position.Z = 0f;
						monbord.Center = new Vector2(0.5f, 0.5f);
						BasicModelSample.piSprite.Add(monbord);
					}
				}
				// The boss blip disappears once the boss drops below Y = -25, a little before the
				// body itself stops drawing at -30.
				if (BasicModelSample.boss_show && BasicModelSample.boss_pos.Y >= -25f)
				{
					UnifiedTextureInfo bosstex = BasicModelSample.dicTextureInfo["mons.png"];
					SpriteB bossbord = new SpriteB(bosstex);
					// The boss blip uses the same mapping without the range test; boss_pos.Z = -60
					// puts it at y 130.
					bossbord.Position.X = 130f + BasicModelSample.boss_pos.X * 25f / 10f;
					bossbord.Position.Y = 190f + BasicModelSample.boss_pos.Z;
					bossbord.Position.Z = 0f;
					bossbord.Center = new Vector2(0.5f, 0.5f);
					BasicModelSample.piSprite.Add(bossbord);
				}
				// The paused panel is added last in the HUD, at (430, 250).
				if (BasicModelSample.paused)
				{
					UnifiedTextureInfo pausedtex = BasicModelSample.dicTextureInfo["paused.png"];
					SpriteB paused = new SpriteB(pausedtex);
					paused.Position.X = 430f;
					paused.Position.Y = 250f;
					paused.Position.Z = 0f;
					BasicModelSample.piSprite.Add(paused);
				}
			}
			// clear_screen equal to 2 shows the result panel. The ending image replaces the
			// stage-clear image when ending_screen is set.
			if (BasicModelSample.clear_screen == 2)
			{
				if (!BasicModelSample.ending_screen)
				{
					// Stage clear is drawn at (330, 180); the ending image at (250, 180) takes its
					// place.
					UnifiedTextureInfo cleartex = BasicModelSample.dicTextureInfo["stageclear.png"];
					SpriteB clear = new SpriteB(cleartex);
					clear.Position.X = 330f;
					clear.Position.Y = 180f;
					clear.Position.Z = 0f;
					BasicModelSample.piSprite.Add(clear);
				}
				else
				{
					UnifiedTextureInfo endingtex = BasicModelSample.dicTextureInfo["ending.png"];
					SpriteB ending = new SpriteB(endingtex);
					ending.Position.X = 250f;
					ending.Position.Y = 180f;
					ending.Position.Z = 0f;
					BasicModelSample.piSprite.Add(ending);
				}
				// Result rows: the kill rate is at y 270–280 and the bonus at y 336–350.
				UnifiedTextureInfo downedtex = BasicModelSample.dicTextureInfo["downed.png"];
				SpriteB downed = new SpriteB(downedtex);
				downed.Position.X = 300f;
				downed.Position.Y = 270f;
				downed.Position.Z = 0f;
				BasicModelSample.piSprite.Add(downed);
				// The kill rate is truncated to a whole percent and drawn with 3 digits.
				BasicModelSample.NumDraw(570, 276, (int)BasicModelSample.gekitsui_ritsu, 3);
				UnifiedTextureInfo pertex = BasicModelSample.dicTextureInfo["per.png"];
				SpriteB per = new SpriteB(pertex);
				per.Position.X = 690f;
				per.Position.Y = 280f;
				per.Position.Z = 0f;
				BasicModelSample.piSprite.Add(per);
				if (BasicModelSample.new_rec)
				{
					// new_rec adds a badge at (580, 250), just above the rate.
					UnifiedTextureInfo newrectex = BasicModelSample.dicTextureInfo["newrec.png"];
					SpriteB newrec = new SpriteB(newrectex);
					newrec.Position.X = 580f;
					newrec.Position.Y = 250f;
					newrec.Position.Z = 0f;
					BasicModelSample.piSprite.Add(newrec);
				}
				UnifiedTextureInfo bonustex = BasicModelSample.dicTextureInfo["bonus.png"];
				SpriteB bonus = new SpriteB(bonustex);
				bonus.Position.X = 300f;
				bonus.Position.Y = 340f;
				bonus.Position.Z = 0f;
				BasicModelSample.piSprite.Add(bonus);
				// The bonus value is drawn at (512, 336), left of the pts label at 690.
				BasicModelSample.NumDraw(512, 336, BasicModelSample.bonus, 5);
				UnifiedTextureInfo ptstex = BasicModelSample.dicTextureInfo["pts.png"];
				SpriteB pts = new SpriteB(ptstex);
				pts.Position.X = 690f;
				pts.Position.Y = 350f;
				pts.Position.Z = 0f;
				BasicModelSample.piSprite.Add(pts);
				// The confirm prompt waits until add_time is exactly 2, so it appears only once
				// the bonus count-up has been set to that value.
				if (BasicModelSample.add_time == 2f && BasicModelSample.on_off_hi == 0)
				{
					UnifiedTextureInfo tamatex;
					if (!BasicModelSample.ja_jp)
					{
						tamatex = BasicModelSample.dicTextureInfo["enter_cross.png"];
					}
					else
					{
						tamatex = BasicModelSample.dicTextureInfo["enter_circle.png"];
					}
					SpriteB tama = new SpriteB(tamatex);
					tama.Position.X = 760f;
					tama.Position.Y = 420f;
					tama.Position.Z = 0f;
					BasicModelSample.piSprite.Add(tama);
				}
			}
			if (BasicModelSample.gameover_screen)
			{
				// The game-over panel is at (360, 180).
				UnifiedTextureInfo gotex = BasicModelSample.dicTextureInfo["gameover.png"];
				SpriteB go = new SpriteB(gotex);
				go.Position.X = 360f;
				go.Position.Y = 180f;
				go.Position.Z = 0f;
				BasicModelSample.piSprite.Add(go);
				if (BasicModelSample.cnntine_count > 0)
				{
					// The continue and back-to-title rows are at y 270 and 320. The remaining
					// count goes at (600, 272), next to kakko.png at (612, 276).
					UnifiedTextureInfo continetex = BasicModelSample.dicTextureInfo["contine.png"];
					SpriteB contine = new SpriteB(continetex);
					contine.Position.X = 360f;
					contine.Position.Y = 270f;
					contine.Position.Z = 0f;
					BasicModelSample.piSprite.Add(contine);
					UnifiedTextureInfo gotitletex = BasicModelSample.dicTextureInfo["gotitle.png"];
					SpriteB gotitle = new SpriteB(gotitletex);
					gotitle.Position.X = 360f;
					gotitle.Position.Y = 320f;
					gotitle.Position.Z = 0f;
					BasicModelSample.piSprite.Add(gotitle);
					UnifiedTextureInfo kakkotex = BasicModelSample.dicTextureInfo["kakko.png"];
					SpriteB kakko = new SpriteB(kakkotex);
					kakko.Position.X = 612f;
					kakko.Position.Y = 276f;
					kakko.Position.Z = 0f;
					BasicModelSample.piSprite.Add(kakko);
					// The count shown is cnntine_count - 1, so a count of 1 still offers Continue
					// but shows 0 left. At 0, only Back to Title is shown.
					BasicModelSample.NumDraw(600, 272, BasicModelSample.cnntine_count - 1, 1);
				}
				else
				{
					// With no continues left, only the back-to-title row at y 320 is shown.
					UnifiedTextureInfo gotitletex = BasicModelSample.dicTextureInfo["gotitle.png"];
					SpriteB gotitle = new SpriteB(gotitletex);
					gotitle.Position.X = 360f;
					gotitle.Position.Y = 320f;
					gotitle.Position.Z = 0f;
					BasicModelSample.piSprite.Add(gotitle);
				}
				UnifiedTextureInfo yubitex = BasicModelSample.dicTextureInfo["yubi.png"];
				SpriteB yubi = new SpriteB(yubitex);
				// The game-over pointer uses the same 50-pixel row step as the title menu but
				// starts further left, at x = 230.
				yubi.Position.X = 230 + BasicModelSample.on_off * 10;
				// yubi_y = 0 gives y 275, by the continue row at 270; yubi_y = 1 gives 325, by the
				// title row at 320.
				yubi.Position.Y = 275 + BasicModelSample.yubi_y * 50;
				yubi.Position.Z = 0f;
				BasicModelSample.piSprite.Add(yubi);
				if (BasicModelSample.on_off_hi == 0)
				{
					UnifiedTextureInfo tamatex;
					if (!BasicModelSample.ja_jp)
					{
						tamatex = BasicModelSample.dicTextureInfo["enter_cross.png"];
					}
					else
					{
						tamatex = BasicModelSample.dicTextureInfo["enter_circle.png"];
					}
					SpriteB tama = new SpriteB(tamatex);
					tama.Position.X = 760f;
					tama.Position.Y = 420f;
					tama.Position.Z = 0f;
					BasicModelSample.piSprite.Add(tama);
				}
			}
			// Update then Render draws the whole batch in one call, after all 3D drawing.
			BasicModelSample.piSprite.Update();
			BasicModelSample.piSprite.Render();
			// Presents the frame. It must come after the sprite render or the overlay would appear
			// a frame late.
			BasicModelSample.graphics.SwapBuffers();
		}
	}
}
