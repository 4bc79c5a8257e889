namespace InterruptEvent.My
{
    
    
    /// <summary>
    /// My Project 설정의 형식 정보를 제공하는 Class 파일입니다. Settings.Designer.cs를 
    /// 직접 수정하지 마십시오. 이를 수정하려면 Visual Studio에서 my 
    /// 프로젝트 설정을 열거나 Settings.settings 파일을 
    /// 편집하십시오.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class MySettings : global::System.Configuration.ApplicationSettingsBase {
    }
}
