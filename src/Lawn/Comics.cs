/*
 * Names each cartoon comic; ComicsCount is the last member, so its value equals the number of
 * comics.
 */
using Lawn;

namespace Lawn
{
	public enum Comics
	{
		CartoonJalapeno,
		CartoonScaredyshroom,
		CartoonChomper,
		CartoonRepeater,
		CartoonGarlic,
		CartoonKernelpult,
		CartoonLilypad,
		CartoonCattail,
		CartoonSunflower,
		CartoonPlantern,
		CartoonGravebuster,
		CartoonBejeweled,
		CartoonSpikeweed,
		CartoonAgave,
		ComicsCount
	}
}
