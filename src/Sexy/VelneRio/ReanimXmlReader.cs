/*
 * Builds a ReanimatorDefinition from a reanim XML file whose path relative to the content root is
 * read from the content stream. Read wraps the file text in one root element and parses it, then
 * fills one ReanimatorTrack per track element through ReadReanimTrack. ReadReanimTrack fills one
 * ReanimatorTransform per t element through ReadReanimTransform. Fields a transform element leaves
 * out or cannot parse take their value from the static previous transform, which GetDefault resets
 * to placeholder values. The doScale element picks how x and y are converted.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Microsoft.Xna.Framework.Content;

namespace Sexy.VelneRio
{
    class ReanimXmlReader : ContentTypeReader<ReanimatorDefinition>
    {
        
        /// <summary>
        /// Multiplying degrees by this gives radians, so 180 becomes π.
        /// </summary>
        public static float DEG_TO_RAD = (float) (Math.PI / 180.0);

        /// <summary>
        /// Values of the doScale element; a missing element counts as ScaleFromPC.
        /// </summary>
        internal enum ReanimScaleType : int
        {
            NoScale = 0,
            InvertAndScale = 1,
            ScaleFromPC = 255
        }

        /// <summary>
        /// Shared by the reader methods; ReadReanimTrack and ReadReanimTransform reset it with
        /// GetDefault before use.
        /// </summary>
        private static ReanimatorTransform previous;

        protected override ReanimatorDefinition Read(ContentReader input, ReanimatorDefinition existingInstance)
        {
            ReanimatorDefinition reanimDefinition = new ReanimatorDefinition();

            CustomContentReader reader = new CustomContentReader(input);
            string contentRootDirectory = reader.ReadString();

            string fileLocation = string.Empty;
            if (!string.IsNullOrEmpty(contentRootDirectory))
                fileLocation = Path.GetFullPath(Path.Combine(input.ContentManager.RootDirectory, contentRootDirectory));

            // The file is wrapped in a reanim element so that its top-level elements share one
            // root and XDocument.Parse accepts them.
            XDocument doc = XDocument.Parse("<reanim>" + File.ReadAllText(fileLocation) + "</reanim>");

            var doScaleEl = doc.Root.Element("doScale")?.Value;
            // Any integer casts to the enum, so a value such as 2 matches neither scaling branch
            // and leaves x and y unscaled, as with NoScale.
            ReanimScaleType doScale = doScaleEl == null ? ReanimScaleType.ScaleFromPC : (ReanimScaleType)int.Parse(doScaleEl);
            // The invariant culture makes "12.5" parse the same whatever the machine's locale.
            reanimDefinition.mFPS = float.Parse(doc.Root.Element("fps").Value, CultureInfo.InvariantCulture);

            IEnumerable<XElement> tracks = doc.Root.Elements("track");
            reanimDefinition.mTrackCount = (short)tracks.Count();
            reanimDefinition.mTracks = new ReanimatorTrack[reanimDefinition.mTrackCount];

            // Process all of the tracks
            IEnumerator<XElement> enumerator = tracks.GetEnumerator();
            // The loop runs as many times as Count() found, so each MoveNext has an element to
            // move to.
            for (int i = 0; i < reanimDefinition.mTrackCount; i++)
            {
                enumerator.MoveNext();
                ReadReanimTrack(enumerator.Current, doScale, out reanimDefinition.mTracks[i]);
            }

            return reanimDefinition;
        }

        private void ReadReanimTrack(XElement input, ReanimScaleType doScale, out ReanimatorTrack track)
        {
            string name = input.Element("name").Value;
            var transforms = input.Elements("t");
            int transformsCount = transforms.Count();
            // The track is sized from the count of t elements before any transform is read.
            track = new ReanimatorTrack(name, transformsCount);

            previous = GetDefault();

            IEnumerator<XElement> enumerator = transforms.GetEnumerator();
            for (int i = 0; i < track.mTransformCount; i++)
            {
                enumerator.MoveNext();
                ReadReanimTransform(enumerator.Current, doScale, out track.mTransforms[i]);
            }
        }

        /// <summary>
        /// Returns a transform with empty strings and every numeric field set to the placeholder,
        /// which marks the value as not given.
        /// </summary>
        private static ReanimatorTransform GetDefault()
        {
            ReanimatorTransform nextTransform = ReanimatorTransform.GetReanimatorTransformForLoadingThread();
            nextTransform.mFontName = string.Empty;
            nextTransform.mImageName = string.Empty;
            nextTransform.mText = string.Empty;

            nextTransform.mAlpha = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mFrame = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mScaleX = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mScaleY = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mSkewX = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mSkewY = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mSkewXCos = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mSkewXSin = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mSkewYCos = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mSkewYSin = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mTransX = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            nextTransform.mTransY = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            return nextTransform;
        }

        private void ReadReanimTransform(XElement input, ReanimScaleType doScale, out ReanimatorTransform transform)
        {
            // Because previous is reset here, each missing field takes the placeholder value.
            previous = GetDefault();
            transform = GetDefault();

            // ReanimatorTransform
            transform.mFontName = input.Element("font")?.Value ?? previous.mFontName;
            transform.mImageName = input.Element("i")?.Value ?? previous.mImageName;
            transform.mText = input.Element("text")?.Value ?? previous.mText;

            // TryParse writes straight into the field; on failure it leaves 0 there, and the
            // ternary replaces that 0 with the value from previous.
            transform.mAlpha = float.TryParse(input.Element("a")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transform.mAlpha) ? transform.mAlpha : previous.mAlpha;
            transform.mFrame = float.TryParse(input.Element("f")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transform.mFrame) ? transform.mFrame : previous.mFrame;
            transform.mScaleX = float.TryParse(input.Element("sx")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transform.mScaleX) ? transform.mScaleX : previous.mScaleX;
            transform.mScaleY = float.TryParse(input.Element("sy")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transform.mScaleY) ? transform.mScaleY : previous.mScaleY;
            transform.mSkewX = float.TryParse(input.Element("kx")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transform.mSkewX) ? transform.mSkewX : previous.mSkewX;
            transform.mSkewY = float.TryParse(input.Element("ky")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transform.mSkewY) ? transform.mSkewY : previous.mSkewY;

            float transX = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            float transY = ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER;
            // x and y are read into locals so they can be scaled before being stored.
            bool parsedX = float.TryParse(input.Element("x")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transX);
            bool parsedY = float.TryParse(input.Element("y")?.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out transY);

            if (doScale == ReanimScaleType.InvertAndScale)
            {
                // A placeholder value is kept unchanged, so it still means not set after
                // conversion.
                transform.mTransX = transX == ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER ? transX : Constants.InvertAndScale(transX);
                transform.mTransY = transY == ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER ? transY : Constants.InvertAndScale(transY);
            }
            else if (doScale == ReanimScaleType.ScaleFromPC)
            {
                // With ScaleFromPC an x of 10 becomes Constants.S * 10.
                transform.mTransX = transX == ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER ? transX : Constants.S * transX;
                transform.mTransY = transY == ReanimatorXnaHelpers.DEFAULT_FIELD_PLACEHOLDER ? transY : Constants.S * transY;
            }
            else
            {
                transform.mTransX = transX;
                transform.mTransY = transY;
            }

            // When unable to parse the values just use the default value...
            if (!parsedX) transform.mTransX = previous.mTransX;
            if (!parsedY) transform.mTransY = previous.mTransY;

            // Keeps the finished transform in the shared field.
            previous = transform;
        }
    }

}
