// Stand-in for the ad platform's client library: the result of a login check.
namespace Pro.PlatformBaidu.Model.LoginModel
{
    public enum LoginResultType
    {
        成功,
        客户端没有授权,
        账户不存在
    }

    public class CheckLoginResult
    {
        public LoginResultType ResultType;
    }
}
