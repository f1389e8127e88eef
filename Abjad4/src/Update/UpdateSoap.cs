#pragma warning disable 1591

namespace Abjad4.Update {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Update.UpdateSoap")]
    public interface UpdateSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckFiles", ReplyAction="*")]
        Abjad4.Update.CheckFilesResponse CheckFiles(Abjad4.Update.CheckFilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SaveData", ReplyAction="*")]
        Abjad4.Update.SaveDataResponse SaveData(Abjad4.Update.SaveDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ContactUS", ReplyAction="*")]
        Abjad4.Update.ContactUSResponse ContactUS(Abjad4.Update.ContactUSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLogin", ReplyAction="*")]
        Abjad4.Update.UserLoginResponse UserLogin(Abjad4.Update.UserLoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserGetInfo", ReplyAction="*")]
        Abjad4.Update.UserGetInfoResponse UserGetInfo(Abjad4.Update.UserGetInfoRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserRegister", ReplyAction="*")]
        Abjad4.Update.UserRegisterResponse UserRegister(Abjad4.Update.UserRegisterRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserUpdate", ReplyAction="*")]
        Abjad4.Update.UserUpdateResponse UserUpdate(Abjad4.Update.UserUpdateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserChangePassword", ReplyAction="*")]
        Abjad4.Update.UserChangePasswordResponse UserChangePassword(Abjad4.Update.UserChangePasswordRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UserLostPassword", ReplyAction="*")]
        Abjad4.Update.UserLostPasswordResponse UserLostPassword(Abjad4.Update.UserLostPasswordRequest request);
    }
}

#pragma warning restore 1591
