/*
 * Supplies the compiled Facebook loader with an Android implementation, fetching the
 * AndroidFacebook component and adding one if none exists.
 */
using Facebook;
namespace Facebook
{
    public class AndroidFacebookLoader : CompiledFacebookLoader
    {
        protected override IFacebook fb
        {
            get
            {
                return FBComponentFactory.GetComponent<AndroidFacebook>(FBComponentFactory.IfNotExist.AddNew);
            }
        }
    }
}
