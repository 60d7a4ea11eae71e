namespace Talneto.BaselineZ.Client.UI.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    /// <remarks>
    ///   This auto-generated class was created by StronglyTypedResourceBuilder
    ///   class via a tool like ResGen or Visual Studio.
    ///   To add or remove a member, edit your .ResX file then rerun ResGen
    ///   with the /str option, or rebuild your VS project.
    /// </remarks>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Talneto.BaselineZ.Client.UI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About XL.
        /// </summary>
        public static string AboutX {
            get {
                return ResourceManager.GetString("AboutX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Account settings.
        /// </summary>
        public static string AccountSettings {
            get {
                return ResourceManager.GetString("AccountSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Add BaselineZ Server.
        /// </summary>
        public static string AddBaselineZServer {
            get {
                return ResourceManager.GetString("AddBaselineZServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Angle must be between 0° and 90°.
        /// </summary>
        public static string AngleOutOfRange {
            get {
                return ResourceManager.GetString("AngleOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to BaselineZ settings.
        /// </summary>
        public static string BaselineZSettings {
            get {
                return ResourceManager.GetString("BaselineZSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse.
        /// </summary>
        public static string Browse {
            get {
                return ResourceManager.GetString("Browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Browse Cores Folder....
        /// </summary>
        public static string BrowseCoresFolder {
            get {
                return ResourceManager.GetString("BrowseCoresFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bypass SSL verification.
        /// </summary>
        public static string BypassSslVerification {
            get {
                return ResourceManager.GetString("BypassSslVerification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cancel.
        /// </summary>
        public static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change password.
        /// </summary>
        public static string ChangePassword {
            get {
                return ResourceManager.GetString("ChangePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Change password failed.
        /// </summary>
        public static string ChangePasswordFailedCaption {
            get {
                return ResourceManager.GetString("ChangePasswordFailedCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Current password is not valid.
        /// </summary>
        public static string ChangePasswordFailedMsg {
            get {
                return ResourceManager.GetString("ChangePasswordFailedMsg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete cached repository...
        /// </summary>
        public static string ClearAllRepoCacheCaption {
            get {
                return ResourceManager.GetString("ClearAllRepoCacheCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will clear all cached repositories and restart XL. Do you want to proceed?.
        /// </summary>
        public static string ClearAllRepoCacheWarning {
            get {
                return ResourceManager.GetString("ClearAllRepoCacheWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to This will clear the repository cache and restart XL. Do you want to proceed?.
        /// </summary>
        public static string ClearRepoCacheWarning {
            get {
                return ResourceManager.GetString("ClearRepoCacheWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clear repository.
        /// </summary>
        public static string ClearRepositoryCaption {
            get {
                return ResourceManager.GetString("ClearRepositoryCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Clipboard.
        /// </summary>
        public static string Clipboard {
            get {
                return ResourceManager.GetString("Clipboard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Commit message cannot be empty.
        /// </summary>
        public static string CommitMessageNotEmpty {
            get {
                return ResourceManager.GetString("CommitMessageNotEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Copyright © {0} {1}.
        /// </summary>
        public static string CopyrightTemplate {
            get {
                return ResourceManager.GetString("CopyrightTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Core name cannot be empty.
        /// </summary>
        public static string CoreNameCannotBeEmpty {
            get {
                return ResourceManager.GetString("CoreNameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create.
        /// </summary>
        public static string Create {
            get {
                return ResourceManager.GetString("Create", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new....
        /// </summary>
        public static string CreateNew {
            get {
                return ResourceManager.GetString("CreateNew", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create new wellbore.
        /// </summary>
        public static string CreateNewWellbore {
            get {
                return ResourceManager.GetString("CreateNewWellbore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Create project.
        /// </summary>
        public static string CreateProject {
            get {
                return ResourceManager.GetString("CreateProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Data Type cannot be empty.
        /// </summary>
        public static string DataTypeCannotBeEmpty {
            get {
                return ResourceManager.GetString("DataTypeCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete.
        /// </summary>
        public static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Delete project.
        /// </summary>
        public static string DeleteProjectCaption {
            get {
                return ResourceManager.GetString("DeleteProjectCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to delete the selected project?.
        /// </summary>
        public static string DeleteProjectQuestion {
            get {
                return ResourceManager.GetString("DeleteProjectQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Diameter cannot be negative.
        /// </summary>
        public static string DiameterCannotBeNegative {
            get {
                return ResourceManager.GetString("DiameterCannotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to XL accepts any sslCertificate. SSL must only be disabled for development and testing. Are you sure you want to continue?.
        /// </summary>
        public static string DisableSslWarning {
            get {
                return ResourceManager.GetString("DisableSslWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit BaselineZ Server.
        /// </summary>
        public static string EditBaselineZServer {
            get {
                return ResourceManager.GetString("EditBaselineZServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Edit project.
        /// </summary>
        public static string EditProject {
            get {
                return ResourceManager.GetString("EditProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to E-Mail.
        /// </summary>
        public static string Email {
            get {
                return ResourceManager.GetString("Email", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to End MD must be larger than Start MD.
        /// </summary>
        public static string EndMdLargerThanStartMd {
            get {
                return ResourceManager.GetString("EndMdLargerThanStartMd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to File &apos;{0}&apos; not found..
        /// </summary>
        public static string FileXNotFound {
            get {
                return ResourceManager.GetString("FileXNotFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Folder &apos;{0}&apos; is not a valid project repository..
        /// </summary>
        public static string FolderXNotValid {
            get {
                return ResourceManager.GetString("FolderXNotValid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Image includes cannot be empty.
        /// </summary>
        public static string ImageTypeCannotBeEmpty {
            get {
                return ResourceManager.GetString("ImageTypeCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import.
        /// </summary>
        public static string Import {
            get {
                return ResourceManager.GetString("Import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import 3D Mesh File.
        /// </summary>
        public static string Import3DMeshFile {
            get {
                return ResourceManager.GetString("Import3DMeshFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import all... .
        /// </summary>
        public static string ImportAll {
            get {
                return ResourceManager.GetString("ImportAll", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import core files.
        /// </summary>
        public static string ImportCoreFiles {
            get {
                return ResourceManager.GetString("ImportCoreFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Information Points.
        /// </summary>
        public static string ImportInformationPoints {
            get {
                return ResourceManager.GetString("ImportInformationPoints", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importing 3D Mesh.
        /// </summary>
        public static string Importing3DMesh {
            get {
                return ResourceManager.GetString("Importing3DMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import OBJ.
        /// </summary>
        public static string ImportOBJ {
            get {
                return ResourceManager.GetString("ImportOBJ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid 3D Mesh File.
        /// </summary>
        public static string Invalid3DMesh {
            get {
                return ResourceManager.GetString("Invalid3DMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invalid storage location: wellbore or surface not found.
        /// </summary>
        public static string InvalidStorageLocation {
            get {
                return ResourceManager.GetString("InvalidStorageLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Join.
        /// </summary>
        public static string Join {
            get {
                return ResourceManager.GetString("Join", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Join project.
        /// </summary>
        public static string JoinProject {
            get {
                return ResourceManager.GetString("JoinProject", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave.
        /// </summary>
        public static string Leave {
            get {
                return ResourceManager.GetString("Leave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leave project.
        /// </summary>
        public static string LeaveProjectCaption {
            get {
                return ResourceManager.GetString("LeaveProjectCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to leave the selected project? This will delete the local project..
        /// </summary>
        public static string LeaveProjectQuestion {
            get {
                return ResourceManager.GetString("LeaveProjectQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to {0} license error..
        /// </summary>
        public static string LicenseXError {
            get {
                return ResourceManager.GetString("LicenseXError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location out of bounds..
        /// </summary>
        public static string LocationOutOfBoundsError {
            get {
                return ResourceManager.GetString("LocationOutOfBoundsError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log in.
        /// </summary>
        public static string LogIn {
            get {
                return ResourceManager.GetString("LogIn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log In Failed.
        /// </summary>
        public static string LoginFailed {
            get {
                return ResourceManager.GetString("LoginFailed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log out.
        /// </summary>
        public static string LogOut {
            get {
                return ResourceManager.GetString("LogOut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Log out.
        /// </summary>
        public static string LogOutCaption {
            get {
                return ResourceManager.GetString("LogOutCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Logging out will clear all local projects (including shares). Do you want to proceed?.
        /// </summary>
        public static string LogOutQuestion {
            get {
                return ResourceManager.GetString("LogOutQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measured depth cannot be negative.
        /// </summary>
        public static string MDCannotBeNegative {
            get {
                return ResourceManager.GetString("MDCannotBeNegative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measured depth lower than parent wellbore due error..
        /// </summary>
        public static string MDHigherError {
            get {
                return ResourceManager.GetString("MDHigherError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Measured depth lower than shallowest data item..
        /// </summary>
        public static string MDLowerError {
            get {
                return ResourceManager.GetString("MDLowerError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name.
        /// </summary>
        public static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name cannot be empty.
        /// </summary>
        public static string NameCannotBeEmpty {
            get {
                return ResourceManager.GetString("NameCannotBeEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Name must be unique.
        /// </summary>
        public static string NameMustBeUnique {
            get {
                return ResourceManager.GetString("NameMustBeUnique", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New.
        /// </summary>
        public static string NewMessages {
            get {
                return ResourceManager.GetString("NewMessages", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New Pin.
        /// </summary>
        public static string NewPin {
            get {
                return ResourceManager.GetString("NewPin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No files selected.
        /// </summary>
        public static string NoFilesSelected {
            get {
                return ResourceManager.GetString("NoFilesSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No target selected.
        /// </summary>
        public static string NoTargetSelected {
            get {
                return ResourceManager.GetString("NoTargetSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not connected.
        /// </summary>
        public static string NotConnected {
            get {
                return ResourceManager.GetString("NotConnected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Nothing loaded.
        /// </summary>
        public static string NothingLoaded {
            get {
                return ResourceManager.GetString("NothingLoaded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No wellbore selected.
        /// </summary>
        public static string NoWellboreSelected {
            get {
                return ResourceManager.GetString("NoWellboreSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Participants.
        /// </summary>
        public static string Participants {
            get {
                return ResourceManager.GetString("Participants", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Password.
        /// </summary>
        public static string Password {
            get {
                return ResourceManager.GetString("Password", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to New password and password confirmation do not match.
        /// </summary>
        public static string PasswordConfirmationError {
            get {
                return ResourceManager.GetString("PasswordConfirmationError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Picture.
        /// </summary>
        public static string Picture {
            get {
                return ResourceManager.GetString("Picture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pin.
        /// </summary>
        public static string Pin {
            get {
                return ResourceManager.GetString("Pin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Profile.
        /// </summary>
        public static string Profile {
            get {
                return ResourceManager.GetString("Profile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Empty project. Please add some data from your workspace..
        /// </summary>
        public static string ProjectEmpty {
            get {
                return ResourceManager.GetString("ProjectEmpty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Projects.
        /// </summary>
        public static string Projects {
            get {
                return ResourceManager.GetString("Projects", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Push to BaselineZ.
        /// </summary>
        public static string PushToBaselineZ {
            get {
                return ResourceManager.GetString("PushToBaselineZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Register.
        /// </summary>
        public static string Register {
            get {
                return ResourceManager.GetString("Register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remember me.
        /// </summary>
        public static string RememberMe {
            get {
                return ResourceManager.GetString("RememberMe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Remove Server.
        /// </summary>
        public static string RemoveServer {
            get {
                return ResourceManager.GetString("RemoveServer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Do you want to remove the server? This action will also remove all locally stored projects..
        /// </summary>
        public static string RemoveServerQuestion {
            get {
                return ResourceManager.GetString("RemoveServerQuestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Screenshot.
        /// </summary>
        public static string Screenshot {
            get {
                return ResourceManager.GetString("Screenshot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select 3D Mesh File Location.
        /// </summary>
        public static string Select3DMeshFile {
            get {
                return ResourceManager.GetString("Select3DMeshFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select Files.
        /// </summary>
        public static string SelectFiles {
            get {
                return ResourceManager.GetString("SelectFiles", resourceCulture);
            }
        }
        
        public static string SelectTextureFile {
            get {
                return ResourceManager.GetString("SelectTextureFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select window....
        /// </summary>
        public static string SelectWindow {
            get {
                return ResourceManager.GetString("SelectWindow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Select valid 3D Mesh File Location to enable import.
        /// </summary>
        public static string SelecValid3DMesh {
            get {
                return ResourceManager.GetString("SelecValid3DMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Send file(s).
        /// </summary>
        public static string SendFiles {
            get {
                return ResourceManager.GetString("SendFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to All Files(*.*)|*.*.
        /// </summary>
        public static string SendFilesFilter {
            get {
                return ResourceManager.GetString("SendFilesFilter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Server.
        /// </summary>
        public static string Server {
            get {
                return ResourceManager.GetString("Server", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PointSet.
        /// </summary>
        public static string SurfaceGeometry_PointSet {
            get {
                return ResourceManager.GetString("SurfaceGeometry_PointSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to PolylineSet.
        /// </summary>
        public static string SurfaceGeometry_PolylineSet {
            get {
                return ResourceManager.GetString("SurfaceGeometry_PolylineSet", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trimesh.
        /// </summary>
        public static string SurfaceGeometry_Trimesh {
            get {
                return ResourceManager.GetString("SurfaceGeometry_Trimesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to AntiCollisionPlane.
        /// </summary>
        public static string SurfaceType_AntiCollisionPlane {
            get {
                return ResourceManager.GetString("SurfaceType_AntiCollisionPlane", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Boundary.
        /// </summary>
        public static string SurfaceType_Boundary {
            get {
                return ResourceManager.GetString("SurfaceType_Boundary", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Fault.
        /// </summary>
        public static string SurfaceType_Fault {
            get {
                return ResourceManager.GetString("SurfaceType_Fault", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to FluidContact.
        /// </summary>
        public static string SurfaceType_FluidContact {
            get {
                return ResourceManager.GetString("SurfaceType_FluidContact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic.
        /// </summary>
        public static string SurfaceType_Generic {
            get {
                return ResourceManager.GetString("SurfaceType_Generic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Horizon.
        /// </summary>
        public static string SurfaceType_Horizon {
            get {
                return ResourceManager.GetString("SurfaceType_Horizon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Intrusion.
        /// </summary>
        public static string SurfaceType_Intrusion {
            get {
                return ResourceManager.GetString("SurfaceType_Intrusion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Microseismic.
        /// </summary>
        public static string SurfaceType_Microseismic {
            get {
                return ResourceManager.GetString("SurfaceType_Microseismic", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outcrop.
        /// </summary>
        public static string SurfaceType_Outcrop {
            get {
                return ResourceManager.GetString("SurfaceType_Outcrop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unconformity.
        /// </summary>
        public static string SurfaceType_Unconformity {
            get {
                return ResourceManager.GetString("SurfaceType_Unconformity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VerticalCrossSection.
        /// </summary>
        public static string SurfaceType_VerticalCrossSection {
            get {
                return ResourceManager.GetString("SurfaceType_VerticalCrossSection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to VolumeMap.
        /// </summary>
        public static string SurfaceType_VolumeMap {
            get {
                return ResourceManager.GetString("SurfaceType_VolumeMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zone.
        /// </summary>
        public static string SurfaceType_Zone {
            get {
                return ResourceManager.GetString("SurfaceType_Zone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial users won&apos;t be able to send messages..
        /// </summary>
        public static string TrialUserWarning {
            get {
                return ResourceManager.GetString("TrialUserWarning", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unknown.
        /// </summary>
        public static string Unknown {
            get {
                return ResourceManager.GetString("Unknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Validating 3D Mesh.
        /// </summary>
        public static string Validating3DMesh {
            get {
                return ResourceManager.GetString("Validating3DMesh", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Version {0}.
        /// </summary>
        public static string VersionTemplate {
            get {
                return ResourceManager.GetString("VersionTemplate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WebView2 Failed.
        /// </summary>
        public static string WebView2Failed {
            get {
                return ResourceManager.GetString("WebView2Failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to WebView2://.
        /// </summary>
        public static string WebView2Url {
            get {
                return ResourceManager.GetString("WebView2Url", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wellbore cannot be empty when specifying storage location by wellbore.
        /// </summary>
        public static string WellboreMandatory {
            get {
                return ResourceManager.GetString("WellboreMandatory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to About XL.
        ///
        ///XL Open Source Software Credits...
        /// </summary>
        public static string XCredits {
            get {
                return ResourceManager.GetString("XCredits", resourceCulture);
            }
        }
    }
}
