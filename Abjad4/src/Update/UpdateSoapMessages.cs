using System.Runtime.Serialization;
using System.ServiceModel;

// The SOAP messages of UpdateSoap: each operation's request and response wrap a body whose members
// are the operation's parameters and its result, in the namespace http://tempuri.org/.
namespace Abjad4.Update {

	[MessageContract(IsWrapped=false)]
	public class CheckFilesRequest {
		[MessageBodyMember(Name="CheckFiles", Namespace="http://tempuri.org/", Order=0)]
		public CheckFilesRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class CheckFilesRequestBody {
	}

	[MessageContract(IsWrapped=false)]
	public class CheckFilesResponse {
		[MessageBodyMember(Name="CheckFilesResponse", Namespace="http://tempuri.org/", Order=0)]
		public CheckFilesResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class CheckFilesResponseBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string CheckFilesResult;
	}

	[MessageContract(IsWrapped=false)]
	public class SaveDataRequest {
		[MessageBodyMember(Name="SaveData", Namespace="http://tempuri.org/", Order=0)]
		public SaveDataRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class SaveDataRequestBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string Data;
	}

	[MessageContract(IsWrapped=false)]
	public class SaveDataResponse {
		[MessageBodyMember(Name="SaveDataResponse", Namespace="http://tempuri.org/", Order=0)]
		public SaveDataResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class SaveDataResponseBody {
		[DataMember(Order=0)]
		public bool SaveDataResult;
	}

	[MessageContract(IsWrapped=false)]
	public class ContactUSRequest {
		[MessageBodyMember(Name="ContactUS", Namespace="http://tempuri.org/", Order=0)]
		public ContactUSRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class ContactUSRequestBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string UserName;
		[DataMember(EmitDefaultValue=false, Order=1)]
		public string Country;
		[DataMember(EmitDefaultValue=false, Order=2)]
		public string Email;
		[DataMember(EmitDefaultValue=false, Order=3)]
		public string Subject;
		[DataMember(EmitDefaultValue=false, Order=4)]
		public string Message;
	}

	[MessageContract(IsWrapped=false)]
	public class ContactUSResponse {
		[MessageBodyMember(Name="ContactUSResponse", Namespace="http://tempuri.org/", Order=0)]
		public ContactUSResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class ContactUSResponseBody {
		[DataMember(Order=0)]
		public bool ContactUSResult;
	}

	[MessageContract(IsWrapped=false)]
	public class UserLoginRequest {
		[MessageBodyMember(Name="UserLogin", Namespace="http://tempuri.org/", Order=0)]
		public UserLoginRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserLoginRequestBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string Email;
		[DataMember(EmitDefaultValue=false, Order=1)]
		public string Password;
		[DataMember(Order=2)]
		public long MAC;
	}

	[MessageContract(IsWrapped=false)]
	public class UserLoginResponse {
		[MessageBodyMember(Name="UserLoginResponse", Namespace="http://tempuri.org/", Order=0)]
		public UserLoginResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserLoginResponseBody {
		[DataMember(Order=0)]
		public int UserLoginResult;
	}

	[MessageContract(IsWrapped=false)]
	public class UserGetInfoRequest {
		[MessageBodyMember(Name="UserGetInfo", Namespace="http://tempuri.org/", Order=0)]
		public UserGetInfoRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserGetInfoRequestBody {
		[DataMember(Order=0)]
		public int ID;
		[DataMember(EmitDefaultValue=false, Order=1)]
		public string Email;
		[DataMember(EmitDefaultValue=false, Order=2)]
		public string Password;
		[DataMember(Order=3)]
		public long MAC;
	}

	[MessageContract(IsWrapped=false)]
	public class UserGetInfoResponse {
		[MessageBodyMember(Name="UserGetInfoResponse", Namespace="http://tempuri.org/", Order=0)]
		public UserGetInfoResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserGetInfoResponseBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string UserGetInfoResult;
	}

	[MessageContract(IsWrapped=false)]
	public class UserRegisterRequest {
		[MessageBodyMember(Name="UserRegister", Namespace="http://tempuri.org/", Order=0)]
		public UserRegisterRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserRegisterRequestBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string UserName;
		[DataMember(EmitDefaultValue=false, Order=1)]
		public string Email;
		[DataMember(EmitDefaultValue=false, Order=2)]
		public string Country;
		[DataMember(EmitDefaultValue=false, Order=3)]
		public string Password;
		[DataMember(EmitDefaultValue=false, Order=4)]
		public string Culture;
		[DataMember(Order=5)]
		public long MAC;
	}

	[MessageContract(IsWrapped=false)]
	public class UserRegisterResponse {
		[MessageBodyMember(Name="UserRegisterResponse", Namespace="http://tempuri.org/", Order=0)]
		public UserRegisterResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserRegisterResponseBody {
		[DataMember(Order=0)]
		public int UserRegisterResult;
	}

	[MessageContract(IsWrapped=false)]
	public class UserUpdateRequest {
		[MessageBodyMember(Name="UserUpdate", Namespace="http://tempuri.org/", Order=0)]
		public UserUpdateRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserUpdateRequestBody {
		[DataMember(Order=0)]
		public int ID;
		[DataMember(EmitDefaultValue=false, Order=1)]
		public string Password;
		[DataMember(EmitDefaultValue=false, Order=2)]
		public string UserName;
		[DataMember(EmitDefaultValue=false, Order=3)]
		public string Email;
		[DataMember(EmitDefaultValue=false, Order=4)]
		public string Country;
		[DataMember(EmitDefaultValue=false, Order=5)]
		public string Culture;
		[DataMember(Order=6)]
		public long MAC;
	}

	[MessageContract(IsWrapped=false)]
	public class UserUpdateResponse {
		[MessageBodyMember(Name="UserUpdateResponse", Namespace="http://tempuri.org/", Order=0)]
		public UserUpdateResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserUpdateResponseBody {
		[DataMember(Order=0)]
		public int UserUpdateResult;
	}

	[MessageContract(IsWrapped=false)]
	public class UserChangePasswordRequest {
		[MessageBodyMember(Name="UserChangePassword", Namespace="http://tempuri.org/", Order=0)]
		public UserChangePasswordRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserChangePasswordRequestBody {
		[DataMember(Order=0)]
		public int ID;
		[DataMember(EmitDefaultValue=false, Order=1)]
		public string OldPassword;
		[DataMember(EmitDefaultValue=false, Order=2)]
		public string NewPassword;
		[DataMember(Order=3)]
		public long MAC;
	}

	[MessageContract(IsWrapped=false)]
	public class UserChangePasswordResponse {
		[MessageBodyMember(Name="UserChangePasswordResponse", Namespace="http://tempuri.org/", Order=0)]
		public UserChangePasswordResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserChangePasswordResponseBody {
		[DataMember(Order=0)]
		public int UserChangePasswordResult;
	}

	[MessageContract(IsWrapped=false)]
	public class UserLostPasswordRequest {
		[MessageBodyMember(Name="UserLostPassword", Namespace="http://tempuri.org/", Order=0)]
		public UserLostPasswordRequestBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserLostPasswordRequestBody {
		[DataMember(EmitDefaultValue=false, Order=0)]
		public string Email;
		[DataMember(Order=1)]
		public long MAC;
	}

	[MessageContract(IsWrapped=false)]
	public class UserLostPasswordResponse {
		[MessageBodyMember(Name="UserLostPasswordResponse", Namespace="http://tempuri.org/", Order=0)]
		public UserLostPasswordResponseBody Body;
	}

	[DataContract(Namespace="http://tempuri.org/")]
	public class UserLostPasswordResponseBody {
		[DataMember(Order=0)]
		public int UserLostPasswordResult;
	}
}
