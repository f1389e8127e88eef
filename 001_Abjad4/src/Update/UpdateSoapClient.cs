using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;

namespace Abjad4.Update {

	[GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[DebuggerStepThrough]
	public class UpdateSoapClient : ClientBase<UpdateSoap>, UpdateSoap {
		public UpdateSoapClient() {
		}

		public UpdateSoapClient(string endpointConfigurationName) :
			base(endpointConfigurationName) {
		}

		public UpdateSoapClient(string endpointConfigurationName, string remoteAddress) :
			base(endpointConfigurationName, remoteAddress) {
		}

		public UpdateSoapClient(string endpointConfigurationName, EndpointAddress remoteAddress) :
			base(endpointConfigurationName, remoteAddress) {
		}

		public UpdateSoapClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
			base(binding, remoteAddress) {
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		CheckFilesResponse UpdateSoap.CheckFiles(CheckFilesRequest p) {
			return Channel.CheckFiles(p);
		}

		public string CheckFiles() {
			CheckFilesRequest p = new CheckFilesRequest();
			p.Body = new CheckFilesRequestBody();
			return ((UpdateSoap)(this)).CheckFiles(p).Body.CheckFilesResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SaveDataResponse UpdateSoap.SaveData(SaveDataRequest p) {
			return Channel.SaveData(p);
		}

		public bool SaveData(string Data) {
			SaveDataRequest p = new SaveDataRequest();
			p.Body = new SaveDataRequestBody();
			p.Body.Data = Data;
			return ((UpdateSoap)(this)).SaveData(p).Body.SaveDataResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ContactUSResponse UpdateSoap.ContactUS(ContactUSRequest p) {
			return Channel.ContactUS(p);
		}

		public bool ContactUS(string UserName, string Country, string Email, string Subject, string Message) {
			ContactUSRequest p = new ContactUSRequest();
			p.Body = new ContactUSRequestBody();
			p.Body.UserName = UserName;
			p.Body.Country = Country;
			p.Body.Email = Email;
			p.Body.Subject = Subject;
			p.Body.Message = Message;
			return ((UpdateSoap)(this)).ContactUS(p).Body.ContactUSResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserLoginResponse UpdateSoap.UserLogin(UserLoginRequest p) {
			return Channel.UserLogin(p);
		}

		public int UserLogin(string Email, string Password, long MAC) {
			UserLoginRequest p = new UserLoginRequest();
			p.Body = new UserLoginRequestBody();
			p.Body.Email = Email;
			p.Body.Password = Password;
			p.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserLogin(p).Body.UserLoginResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserGetInfoResponse UpdateSoap.UserGetInfo(UserGetInfoRequest p) {
			return Channel.UserGetInfo(p);
		}

		public string UserGetInfo(int ID, string Email, string Password, long MAC) {
			UserGetInfoRequest p = new UserGetInfoRequest();
			p.Body = new UserGetInfoRequestBody();
			p.Body.ID = ID;
			p.Body.Email = Email;
			p.Body.Password = Password;
			p.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserGetInfo(p).Body.UserGetInfoResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserRegisterResponse UpdateSoap.UserRegister(UserRegisterRequest p) {
			return Channel.UserRegister(p);
		}

		public int UserRegister(string UserName, string Email, string Country, string Password, string Culture, long MAC) {
			UserRegisterRequest p = new UserRegisterRequest();
			p.Body = new UserRegisterRequestBody();
			p.Body.UserName = UserName;
			p.Body.Email = Email;
			p.Body.Country = Country;
			p.Body.Password = Password;
			p.Body.Culture = Culture;
			p.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserRegister(p).Body.UserRegisterResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserUpdateResponse UpdateSoap.UserUpdate(UserUpdateRequest p) {
			return Channel.UserUpdate(p);
		}

		public int UserUpdate(int ID, string Password, string UserName, string Email, string Country, string Culture, long MAC) {
			UserUpdateRequest p = new UserUpdateRequest();
			p.Body = new UserUpdateRequestBody();
			p.Body.ID = ID;
			p.Body.Password = Password;
			p.Body.UserName = UserName;
			p.Body.Email = Email;
			p.Body.Country = Country;
			p.Body.Culture = Culture;
			p.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserUpdate(p).Body.UserUpdateResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserChangePasswordResponse UpdateSoap.UserChangePassword(UserChangePasswordRequest p) {
			return Channel.UserChangePassword(p);
		}

		public int UserChangePassword(int ID, string OldPassword, string NewPassword, long MAC) {
			UserChangePasswordRequest p = new UserChangePasswordRequest();
			p.Body = new UserChangePasswordRequestBody();
			p.Body.ID = ID;
			p.Body.OldPassword = OldPassword;
			p.Body.NewPassword = NewPassword;
			p.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserChangePassword(p).Body.UserChangePasswordResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserLostPasswordResponse UpdateSoap.UserLostPassword(UserLostPasswordRequest p) {
			return Channel.UserLostPassword(p);
		}

		public int UserLostPassword(string Email, long MAC) {
			UserLostPasswordRequest p = new UserLostPasswordRequest();
			p.Body = new UserLostPasswordRequestBody();
			p.Body.Email = Email;
			p.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserLostPassword(p).Body.UserLostPasswordResult;
		}
	}
}
