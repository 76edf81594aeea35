CREATE DATABASE [ClinicDb]
GO
USE [ClinicDb]
GO
-- ClinicDb: tables of the clinic program and the rows it needs before it can work.
-- patients, appointments, visits and what hangs on a visit
CREATE TABLE Patient (pID int NOT NULL PRIMARY KEY, fullName nvarchar(100), dRegister datetime, vFirst datetime, age datetime, sex nvarchar(10), family int, state int, city int, address nvarchar(255), phone nvarchar(20), mobile nvarchar(20), email nvarchar(100), info nvarchar(max), blood nvarchar(10), preSmoke bit, isSomke bit, preStatus nvarchar(max), preSurgery nvarchar(max), sensitive nvarchar(max), familyDis nvarchar(max), oldDis nvarchar(max), otherprops nvarchar(max), tag nvarchar(255), serialNum nvarchar(50))
GO
CREATE TABLE Appointment (aID int NOT NULL PRIMARY KEY, pID int, pName nvarchar(100), aDate datetime, aTime datetime, aPeriod int, aState int, vState nvarchar(10), info nvarchar(max), tag nvarchar(255))
GO
CREATE TABLE Visit (vId int NOT NULL PRIMARY KEY, pID int, vDate datetime, offers nvarchar(max), story nvarchar(max), aiko nvarchar(max), endoscopy nvarchar(max), diagnosis nvarchar(max), treatment nvarchar(max), notes nvarchar(max), aikoImgUrl nvarchar(255), aikoImgType nvarchar(50), otherprops nvarchar(max))
GO
CREATE TABLE ResultLab (rID int NOT NULL PRIMARY KEY, vID int, aID int, rVal nvarchar(255))
GO
CREATE TABLE Review (revID int NOT NULL PRIMARY KEY, revDate datetime, review nvarchar(max), visitID int)
GO
CREATE TABLE Perscription (pID int NOT NULL PRIMARY KEY, vID int, drugID int, pCnt nvarchar(100), hUse nvarchar(255), notes nvarchar(max))
GO
CREATE TABLE Surgery (sID int NOT NULL PRIMARY KEY, pID int, vID int, hosID int, inClinic bit, sDate datetime, sTime datetime, anesDoc nvarchar(100), coDoc nvarchar(100), note nvarchar(max))
GO
CREATE TABLE VisitPayment (PID int NOT NULL PRIMARY KEY, VID int, SID int, Amount real, Discount real, Info nvarchar(max))
GO
CREATE TABLE PaymentDetails (DID int NOT NULL PRIMARY KEY, PID int, DetailID int, Amount real, Info nvarchar(max))
GO
CREATE TABLE InsuranceDetails (IncID int NOT NULL PRIMARY KEY, CID int, VID int, INumber nvarchar(100), Approved bit, ClaimNum nvarchar(100))
GO
CREATE TABLE Child_Vac (cvID int NOT NULL PRIMARY KEY, vacID int, cID int, vacDate datetime, vacMust datetime, status int, notes nvarchar(max))
GO
CREATE TABLE ClinicOutLay (outID int NOT NULL PRIMARY KEY, typeID int, outDate datetime, value real, info nvarchar(max))
GO
-- reference data
CREATE TABLE InsuranceCo (IID int NOT NULL PRIMARY KEY, Name nvarchar(100), PercentAmount real, WebLink nvarchar(255))
GO
CREATE TABLE VisitPriceSlice (SID int NOT NULL PRIMARY KEY, Name nvarchar(100), Amount real)
GO
CREATE TABLE Drugs (dID int NOT NULL PRIMARY KEY, nameEn nvarchar(200), nameAr nvarchar(200), caliber nvarchar(100), factory nvarchar(200), usage nvarchar(max), composition nvarchar(max))
GO
CREATE TABLE Hospital (hID int NOT NULL PRIMARY KEY, hName nvarchar(200), region nvarchar(20), address nvarchar(255), info nvarchar(max))
GO
CREATE TABLE City (cID int NOT NULL PRIMARY KEY, cName nvarchar(100))
GO
CREATE TABLE Town (tID int NOT NULL PRIMARY KEY, tName nvarchar(100), city int)
GO
CREATE TABLE Vaccine (vID int NOT NULL PRIMARY KEY, vName nvarchar(100), period nvarchar(100), periodDay int, info nvarchar(max))
GO
CREATE TABLE Analysis (aID int NOT NULL PRIMARY KEY, aName nvarchar(200), aCat nvarchar(100), aUnit nvarchar(50), sample nvarchar(100), aCatAR nvarchar(100), aNameAR nvarchar(200), isMain bit)
GO
CREATE TABLE VisitSpec (wID int NOT NULL PRIMARY KEY, wText nvarchar(500), wType int)
GO
CREATE TABLE UserAccount (uID int NOT NULL PRIMARY KEY, uName nvarchar(100), userName nvarchar(50), passWord nvarchar(50), type int)
GO
CREATE TABLE FixedObjects (objID int NOT NULL PRIMARY KEY, objType nvarchar(50), objName nvarchar(100), objNameEn nvarchar(100), objValue int, tag nvarchar(50))
GO
CREATE TABLE TextLabels (tlID int NOT NULL PRIMARY KEY, tlType nvarchar(50), TextAr nvarchar(max), TextEn nvarchar(max))
GO
-- two-column lookups (PublicValues) and the surgery info that refers to them
CREATE TABLE InferCatheter (cID int NOT NULL PRIMARY KEY, cName nvarchar(100))
GO
CREATE TABLE InferCervix (cID int NOT NULL PRIMARY KEY, cName nvarchar(100))
GO
CREATE TABLE InferGnRha (gID int NOT NULL PRIMARY KEY, gName nvarchar(100))
GO
CREATE TABLE InferMedium (mID int NOT NULL PRIMARY KEY, mName nvarchar(100))
GO
CREATE TABLE InferMethod (mID int NOT NULL PRIMARY KEY, mName nvarchar(100))
GO
CREATE TABLE InferProtocol (pID int NOT NULL PRIMARY KEY, pName nvarchar(100))
GO
CREATE TABLE InferSupport (sID int NOT NULL PRIMARY KEY, sName nvarchar(100))
GO
CREATE TABLE InferSyring (sID int NOT NULL PRIMARY KEY, sName nvarchar(100))
GO
CREATE TABLE InferERClin (eID int NOT NULL PRIMARY KEY, eName nvarchar(100))
GO
CREATE TABLE InferBornMethod (bID int NOT NULL PRIMARY KEY, bName nvarchar(100))
GO
CREATE TABLE InferGnRhaAnt (gID int NOT NULL PRIMARY KEY, gName nvarchar(100))
GO
CREATE TABLE OphthalImgType (tID int NOT NULL PRIMARY KEY, tName nvarchar(100))
GO
CREATE TABLE OphthalLensType (leID int NOT NULL PRIMARY KEY, leName nvarchar(100))
GO
CREATE TABLE OutLayTypes (tID int NOT NULL PRIMARY KEY, tName nvarchar(100))
GO
CREATE TABLE LeatherActionType (actionTypeID int NOT NULL PRIMARY KEY, actionTypeName nvarchar(100))
GO
CREATE TABLE LeatherActionArea (actionAreaID int NOT NULL PRIMARY KEY, actionAreaName nvarchar(100))
GO
CREATE TABLE InferSurgeryInfo (sCatheter int, sCervix int, sGnRha int, sERMedium int, sProtocol int, sLPSupport int, sSyring int, sERClin int, sBornMethod int, sGnRhaAnt int)
GO
-- fixed objects (objValue is what the data rows hold)
INSERT INTO FixedObjects VALUES
(1, N'family', N'أعزب', N'Single', 0, NULL),
(2, N'family', N'متزوج', N'Married', 1, NULL),
(3, N'family', N'مطلق', N'Divorced', 2, NULL),
(4, N'family', N'أرمل', N'Widowed', 3, NULL),
(5, N'appointStatus', N'محجوز', N'Booked', 0, NULL),
(6, N'appointStatus', N'تم الحضور', N'Attended', 1, NULL),
(7, N'appointStatus', N'مؤجل', N'Postponed', 2, NULL),
(8, N'appointStatus', N'ملغى', N'Cancelled', 3, NULL),
(9, N'visitStatus', N'زيارة جديدة', N'New visit', 0, NULL),
(10, N'visitStatus', N'مراجعة', N'Follow-up', 1, NULL),
(11, N'childVaccine', N'لم يعط بعد', N'Pending', 0, NULL),
(12, N'childVaccine', N'تم التلقيح', N'Done', 1, NULL),
(13, N'childVaccine', N'فائت', N'Missed', 2, NULL),
(14, N'visitSpec', N'الأعراض', N'Symptoms', 0, NULL),
(15, N'visitSpec', N'القصة المرضية', N'History', 1, NULL),
(16, N'visitSpec', N'التشخيص', N'Diagnosis', 2, NULL),
(17, N'visitSpec', N'العلاج', N'Treatment', 3, NULL),
(18, N'visitDetailsType', N'إيكو', N'Echo', 1, NULL),
(19, N'visitDetailsType', N'تخطيط القلب', N'ECG', 2, NULL),
(20, N'drugUnit', N'حبة', N'Tablet', 1, NULL),
(21, N'drugUnit', N'كبسولة', N'Capsule', 2, NULL),
(22, N'drugUnit', N'شراب', N'Syrup', 3, NULL),
(23, N'drugUnit', N'حقنة', N'Injection', 4, NULL),
(24, N'drugUnit', N'نقط', N'Drops', 5, NULL),
(25, N'userAccount', N'مدير النظام', N'Administrator', 1, NULL),
(26, N'userAccount', N'مستخدم', N'User', 2, NULL),
(27, N'bornType', N'ولادة طبيعية', N'Natural birth', 0, NULL),
(28, N'bornType', N'ولادة قيصرية', N'Caesarean birth', 1, NULL)
GO
-- visit price slices: 1 ordinary visit, 2 health insurance
INSERT INTO VisitPriceSlice VALUES
(1, N'معاينة', 100),
(2, N'تأمين صحي', 100)
GO
-- first login: admin / admin (administrator)
INSERT INTO UserAccount VALUES
(1, N'مدير النظام', N'admin', N'admin', 1)
GO
-- texts read by number (GetTextLabel) and by type (medicalAdvice)
INSERT INTO TextLabels VALUES
(1, NULL, N'تمت الإضافة بنجاح', N'Added successfully.'),
(2, NULL, N'تم التعديل بنجاح', N'Updated successfully.'),
(3, NULL, N'تم الحذف بنجاح', N'Deleted successfully.'),
(6, NULL, N'اسم التحليل', N'Analysis'),
(7, NULL, N'النتيجة', N'Result'),
(8, NULL, N'رقم التحليل غير صالح', N'Invalid analysis number.'),
(9, NULL, N'يرجى إدخال اسم التحليل', N'Please enter the analysis name.'),
(10, NULL, N'يرجى تحديد ما إذا كان التحليل رئيسياً', N'Please state whether the analysis is a main one.'),
(11, NULL, N'رقم المريض غير صالح', N'Invalid patient number.'),
(12, NULL, N'يرجى إدخال اسم المريض', N'Please enter the patient name.'),
(13, NULL, N'يرجى إدخال تاريخ أول زيارة', N'Please enter the first visit date.'),
(14, NULL, N'يرجى إدخال تاريخ الميلاد', N'Please enter the birth date.'),
(15, NULL, N'رقم الزيارة غير صالح', N'Invalid visit number.'),
(16, NULL, N'يرجى اختيار المريض', N'Please choose the patient.'),
(17, NULL, N'يرجى إدخال تاريخ الزيارة', N'Please enter the visit date.'),
(20, NULL, N'رقم الزيارة موجود مسبقاً', N'This visit number already exists.'),
(21, NULL, N'رقم السجل غير صالح أو مستخدم مسبقاً', N'The record number is invalid or already used.'),
(22, NULL, N'هذا الرقم موجود مسبقاً', N'This number already exists.'),
(23, NULL, N'رقم المريض موجود مسبقاً', N'This patient number already exists.'),
(24, NULL, N'تاريخ المراجعة', N'Review date'),
(25, NULL, N'المراجعة', N'Review'),
(26, NULL, N'اسم التحليل موجود مسبقاً', N'This analysis name already exists.'),
(28, NULL, N'يرجى إدخال نتيجة التحليل', N'Please enter the analysis result.'),
(29, NULL, N'رقم المراجعة غير صالح', N'Invalid review number.'),
(30, NULL, N'يرجى إدخال تاريخ المراجعة', N'Please enter the review date.'),
(31, NULL, N'يرجى إدخال نص المراجعة', N'Please enter the review text.'),
(32, NULL, N'رقم المراجعة موجود مسبقاً', N'This review number already exists.'),
(33, NULL, N'الرقم', N'No.'),
(34, NULL, N'اسم التحليل (أجنبي)', N'Analysis name (English)'),
(35, NULL, N'تحليل رئيسي', N'Main analysis'),
(36, NULL, N'تم الحفظ بنجاح', N'Saved successfully.'),
(37, NULL, N'لم تتم الإضافة، حدث خطأ', N'Adding failed, an error occurred.'),
(38, NULL, N'لم يتم التعديل، حدث خطأ', N'Updating failed, an error occurred.'),
(39, NULL, N'التاريخ', N'Date'),
(40, NULL, N'الأعراض', N'Symptoms'),
(41, NULL, N'القصة المرضية', N'History'),
(42, NULL, N'الإيكو', N'Echo'),
(43, NULL, N'التنظير', N'Endoscopy'),
(44, NULL, N'التشخيص', N'Diagnosis'),
(45, NULL, N'العلاج', N'Treatment'),
(46, NULL, N'ملاحظات', N'Notes'),
(47, NULL, N'هل تريد حذف هذه الزيارة؟', N'Do you want to delete this visit?'),
(48, NULL, N'لم يتم الحذف، حدث خطأ', N'Deleting failed, an error occurred.'),
(49, NULL, N'التحاليل الرئيسية', N'Main analyses'),
(50, NULL, N'التحاليل الثانوية', N'Secondary analyses'),
(51, NULL, N'المراجعات', N'Reviews'),
(52, NULL, N'ملف الشرح غير موجود', N'The help video was not found.'),
(53, NULL, N'لم يتم الحفظ', N'Saving failed.'),
(56, NULL, N'الاسم', N'Name'),
(57, NULL, N'تاريخ أول زيارة', N'First visit'),
(58, NULL, N'السن', N'Age'),
(59, NULL, N'الوضع العائلي', N'Marital status'),
(60, NULL, N'العنوان', N'Address'),
(61, NULL, N'الهاتف', N'Phone'),
(62, NULL, N'الموبايل', N'Mobile'),
(63, NULL, N'التاريخ المرضي', N'Medical history'),
(64, NULL, N'العمليات الجراحية', N'Surgeries'),
(65, NULL, N'الحساسية', N'Allergies'),
(66, NULL, N'معلومات إضافية', N'Additional info'),
(70, NULL, N'اسم المريض', N'Patient name'),
(71, NULL, N'تاريخ الموعد', N'Appointment date'),
(72, NULL, N'وقت الموعد', N'Appointment time'),
(73, NULL, N'حالة الموعد', N'Appointment status'),
(74, NULL, N'حالة الزيارة', N'Visit status'),
(75, NULL, N'ملاحظات', N'Notes'),
(76, NULL, N'الفترة', N'Period'),
(77, NULL, N'تاريخ التسجيل', N'Registration date'),
(78, NULL, N'الجنس', N'Sex'),
(79, NULL, N'المحافظة', N'Governorate'),
(80, NULL, N'المدينة', N'City'),
(81, NULL, N'البريد الإلكتروني', N'E-mail'),
(82, NULL, N'فصيلة الدم', N'Blood group'),
(83, NULL, N'كان يدخن', N'Former smoker'),
(84, NULL, N'يدخن', N'Smoker'),
(85, NULL, N'أمراض العائلة', N'Family diseases'),
(86, NULL, N'أمراض سابقة', N'Past diseases'),
(87, NULL, N'رقم الموعد غير صالح', N'Invalid appointment number.'),
(88, NULL, N'يرجى إدخال اسم المريض', N'Please enter the patient name.'),
(89, NULL, N'يرجى إدخال تاريخ الموعد', N'Please enter the appointment date.'),
(90, NULL, N'يرجى إدخال وقت الموعد', N'Please enter the appointment time.'),
(91, NULL, N'يرجى اختيار حالة الموعد', N'Please choose the appointment status.'),
(92, NULL, N'يرجى اختيار حالة الزيارة', N'Please choose the visit status.'),
(94, NULL, N'هل تريد حذف هذا الدواء؟', N'Do you want to delete this drug?'),
(99, NULL, N'رقم الدواء غير صالح', N'Invalid drug number.'),
(101, NULL, N'يرجى إدخال اسم الدواء', N'Please enter the drug name.'),
(104, NULL, N'يرجى إدخال الكمية', N'Please enter the quantity.'),
(105, NULL, N'يرجى إدخال طريقة الاستعمال', N'Please enter how to use it.'),
(108, NULL, N'الوحدة', N'Unit'),
(109, NULL, N'التركيب', N'Composition'),
(110, NULL, N'طريقة الاستعمال', N'Usage'),
(112, NULL, N'اسم الدواء', N'Drug name'),
(113, NULL, N'الاسم العربي', N'Arabic name'),
(115, NULL, N'الشركة المصنعة', N'Manufacturer'),
(124, NULL, N'رقم الدواء موجود مسبقاً', N'This drug number already exists.'),
(126, NULL, N'العيار', N'Strength'),
(127, NULL, N'الكمية', N'Quantity'),
(131, NULL, N'النصيحة', N'Advice'),
(135, NULL, N'إضافة المريض', N'Add the patient'),
(136, NULL, N'تعديل بيانات المريض', N'Edit the patient'),
(137, NULL, N'الفئة', N'Category')
GO
INSERT INTO TextLabels VALUES
(138, NULL, N'اسم التحليل (عربي)', N'Analysis name (Arabic)'),
(139, NULL, N'العينة', N'Sample'),
(140, NULL, N'اختيار', N'Select'),
(141, NULL, N'رقم المشفى غير صالح', N'Invalid hospital number.'),
(142, NULL, N'يرجى اختيار المشفى', N'Please choose the hospital.'),
(145, NULL, N'هذا الرقم موجود مسبقاً', N'This number already exists.'),
(146, NULL, N'المشفى', N'Hospital'),
(148, NULL, N'هل تريد حذف هذا المشفى؟', N'Do you want to delete this hospital?'),
(149, NULL, N'رقم العملية غير صالح', N'Invalid surgery number.'),
(150, NULL, N'يرجى إدخال تاريخ العملية', N'Please enter the surgery date.'),
(151, NULL, N'رقم العملية موجود مسبقاً', N'This surgery number already exists.'),
(152, NULL, N'رقم سجل اللقاح غير صالح', N'Invalid vaccination record number.'),
(153, NULL, N'يرجى اختيار اللقاح', N'Please choose the vaccine.'),
(154, NULL, N'رقم الطفل غير صالح', N'Invalid child number.'),
(156, NULL, N'يرجى اختيار حالة اللقاح', N'Please choose the vaccination status.'),
(157, NULL, N'اللقاح', N'Vaccine'),
(158, NULL, N'عمر الطفل', N'Child age'),
(159, NULL, N'رقم الطفل', N'Child No.'),
(160, NULL, N'تاريخ التلقيح', N'Vaccination date'),
(161, NULL, N'الموعد المقرر', N'Due date'),
(162, NULL, N'الحالة', N'Status'),
(163, NULL, N'في العيادة', N'In clinic'),
(164, NULL, N'وقت العملية', N'Surgery time'),
(165, NULL, N'طبيب التخدير', N'Anaesthetist'),
(166, NULL, N'الطبيب المساعد', N'Assistant doctor'),
(167, NULL, N'الطول', N'Length'),
(168, NULL, N'الوزن', N'Weight'),
(169, NULL, N'محيط الرأس', N'Head circumference'),
(190, NULL, N'هذا الرقم موجود مسبقاً', N'This number already exists.'),
(195, NULL, N'تاريخ التسجيل لا يمكن أن يكون في المستقبل', N'The registration date cannot be in the future.'),
(196, NULL, N'يوجد موعد آخر في هذا الوقت', N'Another appointment is already booked at this time.'),
(197, NULL, N'تاريخ المراجعة يجب أن يكون بعد تاريخ الزيارة', N'The review date must be after the visit date.'),
(199, NULL, N'رقم الهاتف يجب ألا يزيد على 10 أرقام', N'The phone number must not exceed 10 digits.'),
(200, NULL, N'رقم الموبايل يجب ألا يزيد على 15 رقماً', N'The mobile number must not exceed 15 digits.'),
(201, NULL, N'رقم المحافظة غير صالح', N'Invalid governorate number.'),
(202, NULL, N'يرجى إدخال المحافظة', N'Please enter the governorate.'),
(204, NULL, N'رقم المدينة غير صالح', N'Invalid city number.'),
(205, NULL, N'يرجى إدخال اسم المدينة', N'Please enter the city name.'),
(206, NULL, N'المحافظة', N'Governorate'),
(207, NULL, N'هذه نسخة تجريبية ولا يمكن إضافة المزيد من السجلات. للحصول على النسخة الكاملة يرجى التواصل معنا', N'This is a demo version: no more records can be added. Please contact us for the full version.'),
(208, NULL, N'هل تريد حذف هذه المحافظة؟', N'Do you want to delete this governorate?'),
(209, NULL, N'هل تريد حذف هذه المدينة؟', N'Do you want to delete this city?'),
(210, NULL, N'لا يمكن حذف المحافظة لأنها مستخدمة في بيانات أخرى', N'The governorate cannot be deleted: it is used by other data.'),
(211, NULL, N'لا يمكن حذف الدواء لأنه مستخدم في وصفات', N'The drug cannot be deleted: it is used in prescriptions.'),
(212, NULL, N'لا يمكن حذف التحليل لأنه مستخدم في نتائج الزيارات', N'The analysis cannot be deleted: it is used in visit results.'),
(213, NULL, N'لا يمكن حذف المشفى لأنه مستخدم في العمليات', N'The hospital cannot be deleted: it is used in surgeries.'),
(214, NULL, N'لا يمكن حذف المدينة لأنها مستخدمة في بيانات المرضى', N'The city cannot be deleted: it is used in patient data.'),
(215, NULL, N'لا يمكن حذف الزيارة لأن لها بيانات مرتبطة', N'The visit cannot be deleted: it has related data.'),
(216, NULL, N'البريد الإلكتروني غير صالح', N'Invalid e-mail address.'),
(217, NULL, N'رقم المدينة موجود مسبقاً', N'This city number already exists.'),
(218, NULL, N'هل تريد حذف هذا الحساب؟', N'Do you want to delete this account?'),
(219, NULL, N'اسم الحساب', N'Account name'),
(220, NULL, N'اسم المستخدم', N'User name'),
(221, NULL, N'كلمة المرور', N'Password'),
(222, NULL, N'نوع الحساب', N'Account type'),
(223, NULL, N'رقم الحساب غير صالح', N'Invalid account number.'),
(224, NULL, N'يرجى إدخال اسم الحساب', N'Please enter the account name.'),
(225, NULL, N'يرجى إدخال اسم المستخدم', N'Please enter the user name.'),
(226, NULL, N'يرجى إدخال كلمة المرور', N'Please enter the password.'),
(227, NULL, N'يرجى اختيار نوع الحساب', N'Please choose the account type.'),
(228, NULL, N'رقم الحساب موجود مسبقاً', N'This account number already exists.'),
(232, NULL, N'رقم شركة التأمين غير صالح', N'Invalid insurance company number.'),
(233, NULL, N'يرجى اختيار شركة التأمين', N'Please choose the insurance company.'),
(234, NULL, N'رقم شركة التأمين موجود مسبقاً', N'This insurance company number already exists.'),
(235, NULL, N'النسبة المئوية', N'Percentage'),
(236, NULL, N'هل تريد حذف شركة التأمين هذه؟', N'Do you want to delete this insurance company?'),
(237, NULL, N'لا يمكن حذف شركة التأمين لأنها مستخدمة في بيانات التأمين', N'The insurance company cannot be deleted: it is used in insurance data.'),
(239, NULL, N'يرجى اختيار شريحة المعاينة', N'Please choose the visit price slice.'),
(240, NULL, N'رقم سجل التأمين موجود مسبقاً', N'This insurance record number already exists.'),
(241, NULL, N'المبلغ', N'Amount'),
(242, NULL, N'هل تريد حذف هذه الشريحة؟', N'Do you want to delete this price slice?'),
(243, NULL, N'لا يمكن حذف الشريحة لأنها مستخدمة في مدفوعات الزيارات', N'The price slice cannot be deleted: it is used in visit payments.'),
(244, NULL, N'رقم سجل التأمين غير صالح', N'Invalid insurance record number.'),
(245, NULL, N'يرجى إدخال رقم التأمين', N'Please enter the insurance number.'),
(246, NULL, N'رقم السجل غير صالح', N'Invalid record number.'),
(247, NULL, N'رقم الدفعة غير صالح', N'Invalid payment number.'),
(248, NULL, N'يرجى اختيار نوع الإجراء', N'Please choose the procedure type.'),
(249, NULL, N'المبلغ غير صالح', N'Invalid amount.'),
(250, NULL, N'مبلغ المعاينة غير صالح', N'Invalid visit amount.'),
(251, NULL, N'تم الحفظ', N'Saved'),
(252, NULL, N'حدث خطأ', N'An error occurred'),
(253, NULL, N'الإجراء', N'Procedure'),
(254, NULL, N'رقم المريض', N'Patient No.'),
(255, NULL, N'شريحة المعاينة', N'Price slice'),
(256, NULL, N'الخصم', N'Discount'),
(257, NULL, N'شركة التأمين', N'Insurance company'),
(258, NULL, N'رقم التأمين', N'Insurance No.'),
(259, NULL, N'رقم المطالبة', N'Claim No.'),
(260, NULL, N'موافق عليه', N'Approved'),
(261, NULL, N'كلمة المرور وتأكيدها غير متطابقتين', N'The password and its confirmation do not match.'),
(262, NULL, N'اسم المستخدم موجود مسبقاً', N'This user name already exists.'),
(264, NULL, N'عدد السجلات: ', N'Records: '),
(265, NULL, N'لا يمكن تسجيل الحضور لموعد لم يحن وقته بعد', N'An appointment that has not come yet cannot be marked as attended.'),
(266, NULL, N'عدد التحاليل: ', N'Analyses: '),
(267, NULL, N'عدد الأقلام: ', N'Items: '),
(268, NULL, N'عدد الأدوية: ', N'Drugs: '),
(269, NULL, N'عدد المشافي: ', N'Hospitals: '),
(270, NULL, N'عدد شركات التأمين: ', N'Insurance companies: '),
(271, NULL, N'عدد المدن: ', N'Cities: '),
(272, NULL, N'عدد الحسابات: ', N'Accounts: ')
GO
INSERT INTO TextLabels VALUES
(273, NULL, N'عدد الشرائح: ', N'Price slices: '),
(274, NULL, N'عدد صور الإيكو: ', N'Echo records: '),
(275, NULL, N'عدد التنظيرات: ', N'Endoscopies: '),
(276, NULL, N'التحاليل الرئيسية: ', N'Main analyses: '),
(277, NULL, N'التحاليل الثانوية: ', N'Secondary analyses: '),
(278, NULL, N'عدد العمليات: ', N'Surgeries: '),
(280, NULL, N'عدد تفاصيل الحساب: ', N'Payment details: '),
(281, NULL, N'عدد المراجعات: ', N'Reviews: '),
(282, NULL, N'عدد المواعيد: ', N'Appointments: '),
(284, NULL, N'تاريخ العملية يجب أن يكون بعد تاريخ الزيارة', N'The surgery date must be after the visit date.'),
(286, NULL, N'الموقع الإلكتروني', N'Website'),
(287, NULL, N'يرجى إدخال الاسم العربي', N'Please enter the Arabic name.'),
(288, NULL, N'يرجى إدخال الاسم الأجنبي', N'Please enter the English name.'),
(289, NULL, N'الاسم العربي', N'Arabic name'),
(290, NULL, N'الاسم الأجنبي', N'English name'),
(291, NULL, N'هل تريد حذف هذا الإجراء؟', N'Do you want to delete this procedure?'),
(292, NULL, N'لا يمكن حذف الإجراء لأنه مستخدم في مدفوعات الزيارات', N'The procedure cannot be deleted: it is used in visit payments.'),
(293, NULL, N'رقم الكلمة غير صالح', N'Invalid word number.'),
(294, NULL, N'يرجى إدخال النص', N'Please enter the text.'),
(295, NULL, N'يرجى اختيار النوع', N'Please choose the type.'),
(296, NULL, N'رقم الكلمة موجود مسبقاً', N'This word number already exists.'),
(297, NULL, N'عدد الكلمات: ', N'Words: '),
(298, NULL, N'النص', N'Text'),
(299, NULL, N'النوع', N'Type'),
(300, NULL, N'هل تريد حذف هذه الكلمة؟', N'Do you want to delete this word?'),
(308, NULL, N'عدد الأقلام: ', N'Items: '),
(309, NULL, N'الرقم غير صالح', N'Invalid number.'),
(310, NULL, N'يرجى إدخال الاسم', N'Please enter the name.'),
(311, NULL, N'هل تريد حذف هذا العنصر؟', N'Do you want to delete this item?'),
(312, NULL, N'لا يمكن حذف العنصر لأنه مستخدم في بيانات أخرى', N'The item cannot be deleted: it is used by other data.'),
(358, NULL, N'الفترة', N'Period'),
(359, NULL, N'عدد الأيام', N'Days'),
(360, NULL, N'عدد اللقاحات: ', N'Vaccines: '),
(361, NULL, N'رقم اللقاح غير صالح', N'Invalid vaccine number.'),
(362, NULL, N'يرجى إدخال اسم اللقاح', N'Please enter the vaccine name.'),
(363, NULL, N'يرجى إدخال فترة اللقاح', N'Please enter the vaccine period.'),
(364, NULL, N'عدد الأيام يجب أن يكون أكبر من صفر', N'The number of days must be greater than zero.'),
(365, NULL, N'رقم اللقاح موجود مسبقاً', N'This vaccine number already exists.'),
(366, NULL, N'هل تريد حذف هذا اللقاح؟', N'Do you want to delete this vaccine?'),
(367, NULL, N'لا يمكن حذف اللقاح لأنه مستخدم في لقاحات الأطفال', N'The vaccine cannot be deleted: it is used in child vaccinations.'),
(370, NULL, N'لا توجد طابعة مثبتة، هل تريد المتابعة؟', N'No printer is installed. Do you want to continue?'),
(372, NULL, N'ضغط الدم', N'Blood pressure'),
(373, NULL, N'درجة الحرارة', N'Temperature'),
(374, NULL, N'النبض', N'Pulse'),
(375, NULL, N'معدل التنفس', N'Respiratory rate'),
(376, NULL, N'ملاحظات الإيكو', N'Echo notes'),
(377, NULL, N'ملاحظات تخطيط القلب', N'ECG notes'),
(378, NULL, N'رقم المصروف غير صالح', N'Invalid expense number.'),
(379, NULL, N'يرجى اختيار نوع المصروف', N'Please choose the expense type.'),
(380, NULL, N'قيمة المصروف يجب أن تكون أكبر من صفر', N'The expense value must be greater than zero.'),
(381, NULL, N'رقم المصروف موجود مسبقاً', N'This expense number already exists.'),
(382, NULL, N'نوع المصروف', N'Expense type'),
(387, NULL, N'النسبة يجب ألا تزيد على 100', N'The percentage must not exceed 100.'),
(388, NULL, N'لا يمكن حجز أو تأجيل موعد في وقت مضى', N'An appointment cannot be booked or postponed to a past time.'),
(389, NULL, N'رقم الشريحة غير صالح', N'Invalid price slice number.'),
(390, NULL, N'يرجى إدخال اسم الشريحة', N'Please enter the price slice name.'),
(391, NULL, N'الشريحة موجودة مسبقاً', N'This price slice already exists.'),
(1001, N'medicalAdvice', N'اشرب كمية كافية من الماء يومياً', N'Drink enough water every day.'),
(1002, N'medicalAdvice', N'التزم بمواعيد الدواء وأكمل الجرعات كاملة', N'Take the medicine on time and finish the whole course.'),
(1003, N'medicalAdvice', N'خذ قسطاً كافياً من الراحة والنوم', N'Get enough rest and sleep.'),
(1004, N'medicalAdvice', N'تناول غذاءً متوازناً وقلل من الدهون والسكريات والملح', N'Eat a balanced diet with less fat, sugar and salt.'),
(1005, N'medicalAdvice', N'امتنع عن التدخين', N'Stop smoking.'),
(1006, N'medicalAdvice', N'مارس المشي أو الرياضة الخفيفة بانتظام', N'Walk or do light exercise regularly.'),
(1007, N'medicalAdvice', N'راجع الطبيب فوراً إذا ارتفعت الحرارة أو ساءت الأعراض', N'See the doctor at once if the fever rises or the symptoms get worse.')
GO
