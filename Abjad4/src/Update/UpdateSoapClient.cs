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
		CheckFilesResponse UpdateSoap.CheckFiles(CheckFilesRequest request) {
			return Channel.CheckFiles(request);
		}

		public string CheckFiles() {
			CheckFilesRequest request = new CheckFilesRequest();
			request.Body = new CheckFilesRequestBody();
			return ((UpdateSoap)(this)).CheckFiles(request).Body.CheckFilesResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		SaveDataResponse UpdateSoap.SaveData(SaveDataRequest request) {
			return Channel.SaveData(request);
		}

		public bool SaveData(string Data) {
			SaveDataRequest request = new SaveDataRequest();
			request.Body = new SaveDataRequestBody();
			request.Body.Data = Data;
			return ((UpdateSoap)(this)).SaveData(request).Body.SaveDataResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		ContactUSResponse UpdateSoap.ContactUS(ContactUSRequest request) {
			return Channel.ContactUS(request);
		}

		public bool ContactUS(string UserName, string Country, string Email, string Subject, string Message) {
			ContactUSRequest request = new ContactUSRequest();
			request.Body = new ContactUSRequestBody();
			request.Body.UserName = UserName;
			request.Body.Country = Country;
			request.Body.Email = Email;
			request.Body.Subject = Subject;
			request.Body.Message = Message;
			return ((UpdateSoap)(this)).ContactUS(request).Body.ContactUSResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserLoginResponse UpdateSoap.UserLogin(UserLoginRequest request) {
			return Channel.UserLogin(request);
		}

		public int UserLogin(string Email, string Password, long MAC) {
			UserLoginRequest request = new UserLoginRequest();
			request.Body = new UserLoginRequestBody();
			request.Body.Email = Email;
			request.Body.Password = Password;
			request.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserLogin(request).Body.UserLoginResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserGetInfoResponse UpdateSoap.UserGetInfo(UserGetInfoRequest request) {
			return Channel.UserGetInfo(request);
		}

		public string UserGetInfo(int ID, string Email, string Password, long MAC) {
			UserGetInfoRequest request = new UserGetInfoRequest();
			request.Body = new UserGetInfoRequestBody();
			request.Body.ID = ID;
			request.Body.Email = Email;
			request.Body.Password = Password;
			request.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserGetInfo(request).Body.UserGetInfoResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserRegisterResponse UpdateSoap.UserRegister(UserRegisterRequest request) {
			return Channel.UserRegister(request);
		}

		public int UserRegister(string UserName, string Email, string Country, string Password, string Culture, long MAC) {
			UserRegisterRequest request = new UserRegisterRequest();
			request.Body = new UserRegisterRequestBody();
			request.Body.UserName = UserName;
			request.Body.Email = Email;
			request.Body.Country = Country;
			request.Body.Password = Password;
			request.Body.Culture = Culture;
			request.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserRegister(request).Body.UserRegisterResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserUpdateResponse UpdateSoap.UserUpdate(UserUpdateRequest request) {
			return Channel.UserUpdate(request);
		}

		public int UserUpdate(int ID, string Password, string UserName, string Email, string Country, string Culture, long MAC) {
			UserUpdateRequest request = new UserUpdateRequest();
			request.Body = new UserUpdateRequestBody();
			request.Body.ID = ID;
			request.Body.Password = Password;
			request.Body.UserName = UserName;
			request.Body.Email = Email;
			request.Body.Country = Country;
			request.Body.Culture = Culture;
			request.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserUpdate(request).Body.UserUpdateResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserChangePasswordResponse UpdateSoap.UserChangePassword(UserChangePasswordRequest request) {
			return Channel.UserChangePassword(request);
		}

		public int UserChangePassword(int ID, string OldPassword, string NewPassword, long MAC) {
			UserChangePasswordRequest request = new UserChangePasswordRequest();
			request.Body = new UserChangePasswordRequestBody();
			request.Body.ID = ID;
			request.Body.OldPassword = OldPassword;
			request.Body.NewPassword = NewPassword;
			request.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserChangePassword(request).Body.UserChangePasswordResult;
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		UserLostPasswordResponse UpdateSoap.UserLostPassword(UserLostPasswordRequest request) {
			return Channel.UserLostPassword(request);
		}

		public int UserLostPassword(string Email, long MAC) {
			UserLostPasswordRequest request = new UserLostPasswordRequest();
			request.Body = new UserLostPasswordRequestBody();
			request.Body.Email = Email;
			request.Body.MAC = MAC;
			return ((UpdateSoap)(this)).UserLostPassword(request).Body.UserLostPasswordResult;
		}
	}
}
