/*
 * A widget that loads a Spine skeleton and atlas from Content/spanim and draws them with its own
 * renderer and shader, outside the normal Graphics batch. The skeleton's position is an offset
 * (mPosX, mPosY) added to the widget's absolute position, and Resize and SetSkeletonPos both
 * reapply it. Animation moves forward either through Update, by a fixed step, or through
 * Update_FromDraw, by the difference in the app counter. Draw flushes the current frame, sets the
 * projection, tint and scissor, renders the skeleton, and then ends the hardware clip.
 */
using System;
using System.IO;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;

using Microsoft.Xna.Framework.Content;
using Sexy;
using Sexy.VelneRio;
using Spine;
using Animation = Spine.Animation;
using Color = Microsoft.Xna.Framework.Color;
using Vector2 = Microsoft.Xna.Framework.Vector2;
using Vector3 = Microsoft.Xna.Framework.Vector3;

namespace Lawn
{

    public class SpineWidget : Widget
    {
        // Spine 渲染相关
        private SkeletonRenderer skeletonRenderer;
        private Atlas atlas;
        private Skeleton skeleton;
        private AnimationState state;

        // XNA 渲染相关
        private GraphicsDevice graphicsDevice;

        /// <summary>
        /// The name of the last track passed to SetAnimationTrack.
        /// </summary>
        private string animationTrack;

        private float mPosX;
        private float mPosY;
        /// <summary>
        /// The counter value from the previous Update_FromDraw. The next call moves forward by the
        /// difference from this value.
        /// </summary>
        public int mAppCounterLast;

        public SpineWidget(string atlasPath, string jsonPath, float scale)
        {
            // Names are given without an extension. For example, "foo" becomes
            // Content/spanim/foo.atlas and Content/spanim/foo.json.
            atlasPath = Path.Combine("Content/spanim",atlasPath + ".atlas");
            jsonPath = Path.Combine("Content/spanim",jsonPath + ".json");
    
            graphicsDevice = GlobalStaticVars.g.GraphicsDevice;
            skeletonRenderer = new SkeletonRenderer(graphicsDevice);

            skeletonRenderer.PremultipliedAlpha = true; 

            var effect = GlobalStaticVars.gLawnApp.mContentManager.Load<Effect>("shaders\\SpineEffect");
            effect.Parameters["World"].SetValue(Matrix.Identity); // 设置World矩阵 
            // The view looks from z=1 toward the origin with Y up. The projection is set in each
            // Draw because it depends on the back-buffer size and the screen scale.
            effect.Parameters["View"].SetValue(Matrix.CreateLookAt(new Vector3(0,0,1),Vector3.Zero,Vector3.Up));
            skeletonRenderer.Effect = effect;
            
            LoadAnimation(atlasPath,jsonPath,scale);
        }

        private void LoadAnimation(string atlasPath, string jsonPath,float scale)
        {
            atlas = new Atlas(atlasPath, new XnaTextureLoader(GlobalStaticVars.g.GraphicsDevice, false, null));
            var json = new SkeletonJson(atlas);
            // Multiplies the reader's own scale, so the bones and attachments are read at the
            // requested size.
            json.Scale *= scale;
            var skeletonData = json.ReadSkeletonData(jsonPath);
            skeleton = new Skeleton(skeletonData);
            
            var stateData = new AnimationStateData(skeleton.Data);
            state = new AnimationState(stateData);
            
            // This first placement uses the widget's own coordinates. Resize and SetSkeletonPos
            // later replace it with the absolute position plus the stored offset.
            skeleton.X = mX;
            skeleton.Y = mY;
        }
        
         
        public override void Resize(int theX, int theY, int theWidth, int theHeight)
        {
            base.Resize(theX, theY, theWidth, theHeight);
            CGPoint myPos = GetAbsPos();
            skeleton.X = (mPosX + myPos.X);
            skeleton.Y = (mPosY + myPos.Y);
        }


        public void SetSkeletonPos(float x, float y)
        {
            CGPoint myPos = GetAbsPos();
            // The offset is stored so that Resize can place the skeleton again after the widget
            // moves.
            mPosY = y;
            mPosX = x;
            skeleton.X = (myPos.X + x);
            skeleton.Y = (myPos.Y + y);
        }
        

        public void SetAnimationTrack(string track, ReanimLoopType loopType)
        {
            switch (loopType)
            {
                case ReanimLoopType.Loop:
                case ReanimLoopType.PlayOnce:
                    animationTrack = track;
                    // Uses track 0, so each call replaces the animation that was running. Loop
                    // repeats and PlayOnce stops at the end.
                    state.SetAnimation(0, animationTrack, loopType == ReanimLoopType.Loop);
                    break;
                default:
                    throw new NotImplementedException("Only Loop and PlayOnce loop types are supported");
            }
        }

        public override void Draw(Graphics g)
        {
            // Runs before drawing so the bone transforms reflect the most recent Apply.
            skeleton.UpdateWorldTransform(Skeleton.Physics.Update);

            var ss = GlobalStaticVars.gSexyAppBase.mScreenScales;
            // Converts the screen translation into the 800x480 logical space in which the skeleton
            // coordinates are given.
            float transX = ss.mTransX * 480f / g.GraphicsDevice.PresentationParameters.BackBufferHeight;
            float transY = ss.mTransY * 800f / g.GraphicsDevice.PresentationParameters.BackBufferWidth;
     
            float right = (float)g.GraphicsDevice.PresentationParameters.BackBufferWidth / ss.mScaleFactor - 800.0f - transX;
            float bottom = (float)g.GraphicsDevice.PresentationParameters.BackBufferHeight / ss.mScaleFactor - 480.0f - transY;
            
            // The projection spans the back buffer in logical units (its size divided by the scale
            // factor) and is shifted by the translation. Top is passed as -transY and bottom as
            // the larger value, so y grows downward like the rest of the UI.
            skeletonRenderer.Effect.Parameters["Projection"].SetValue(Matrix.CreateOrthographicOffCenter(-transX, 800.0f + right, 480.0f + bottom, -transY, 0.0f, 1.0f));
            
            // When colorizing is on, the skeleton is tinted with the current Graphics colour.
            // Otherwise it is reset to opaque white, so a tint from an earlier frame does not
            // carry over.
            if (g.mColorizeImages)
            {
                skeleton.R = g.mColor.R /255f ;
                skeleton.G = g.mColor.G /255f;
                skeleton.B = g.mColor.B /255f;
                skeleton.A = g.mColor.A / 255f;
            }
            else
            {
                skeleton.R = 1;
                skeleton.G = 1;
                skeleton.B = 1;
                skeleton.A = 1;
            }

            // Flushes what Graphics has queued, so the Spine draw lands on top of everything drawn
            // before it.
            g.EndFrame();
            
            // The scissor rectangle is the widget's absolute bounds cut by the current clip, then
            // scaled to back-buffer pixels.
            CGPoint myPos = GetAbsPos();
            TRect clipRect = new TRect((int)myPos.X, (int)myPos.Y, mWidth, mHeight);
            var rect = clipRect.Intersection(g.GetClipRect());
            GlobalStaticVars.gSexyAppBase.mScreenScales.Scale(ref rect);
            graphicsDevice.ScissorRectangle = rect;
            
            skeletonRenderer.Begin();
            skeletonRenderer.Draw(skeleton);
            skeletonRenderer.End();

            g.EndHardwareClip();
        }

        public override void Update()
        {
            // Moves forward by a fixed 0.01 on each call, no matter how much real time has passed.
            state.Update(0.01f); // 更新状态
            state.Apply(skeleton); // 应用动画状态
        }
        
        public void Update_FromDraw(int appCounter)
        {
            // For example, a last value of 40 and a current value of 45 moves the animation
            // forward 0.05. If the counter has not moved forward, no time passes and base.Update
            // is skipped, but the counter is still recorded and the pose is still applied.
            if (appCounter - mAppCounterLast > 0)
            {
                base.Update();

                state.Update(1f*(appCounter - mAppCounterLast) / 100); // 更新状态 //动画更新倍数由外部控制
            }

            mAppCounterLast = appCounter;

            state.Apply(skeleton); // 应用动画状态
        }
        

    }
}
