namespace BELRATO.Get_FinalImage {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.3056.0")]
    public delegate void RunCompletedEventHandler(object sender, RunCompletedEventArgs e);
}
