namespace ASP
{
    // The application class that the generated page names. No Global.asax: under Mono one that inherits this fails
    // to compile, since Mono names its own generated class ASP.global_asax too.
    public class global_asax : System.Web.HttpApplication
    {
    }
}
